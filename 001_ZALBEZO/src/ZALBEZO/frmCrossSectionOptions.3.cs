/*
 * Event handlers with the standard (object, EventArgs) signature, each moving keyboard focus to
 * one fixed control on the cross-section options form and ignoring its sender and arguments.
 */
using System;
using System.Windows.Forms;

namespace ZALBEZO {
	public partial class frmCrossSectionOptions : Form {
		private void FocusFirstUpDown(object obj, EventArgs e) => this.numOffsetDecimalPlaces.Focus();

		private void FocusFirstBox(object obj, EventArgs e) => this.ntxbElevationTextSize.Focus();

		private void FocusSecondUpDown(object obj, EventArgs e) => this.numElevationDecimalPlaces.Focus();

		/// <summary>
		/// The target here is the right station-line offset distance box.
		/// </summary>
		private void FocusSecondBox(object obj, EventArgs e) => this.ntxbStaLineOffsetDistRight.Focus();

		private void FocusThirdBox(object obj, EventArgs e) => this.ntxbStaLineTextSize.Focus();

		private void FocusThirdUpDown(object obj, EventArgs e) => this.numStaLineTextDecimalPlaces.Focus();
	}
}
