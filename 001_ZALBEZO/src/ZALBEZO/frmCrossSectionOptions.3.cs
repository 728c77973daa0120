using System;
using System.Windows.Forms;

namespace ZALBEZO {
	public partial class frmCrossSectionOptions : Form {
		/// <summary>
		/// Each handler ignores sender and args. Focus returns false without moving focus when the
		/// target is hidden or disabled, and that result is discarded.
		/// </summary>
		private void FocusFirstUpDown(object obj, EventArgs e) => this.c58dfb8dbb1dad86bd0c5100db537d90c.Focus();

		private void FocusFirstBox(object obj, EventArgs e) => this.c4aed90c23335f284297ca6013d830c90.Focus();

		private void FocusSecondUpDown(object obj, EventArgs e) => this.c70045be499e9ed9720264994bbf1380c.Focus();

		private void FocusSecondBox(object obj, EventArgs e) => this.cc6ae8c94f8c914abe2d93b9c6dc3e3b4.Focus();

		private void FocusThirdBox(object obj, EventArgs e) => this.c3bfadf487bef6638b0b4283b3ceb9725.Focus();

		private void FocusThirdUpDown(object obj, EventArgs e) => this.c825564d21602acd8100194ee84e04905.Focus();
	}
}
