using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ZALBEZO
{
	public partial class frmProfile : Form
	{
		/// <summary>
		/// Unit toggle: relabels every unit caption, sets the name box's unit mode and swaps the
		/// preset text, so all captions stay in step with the chosen system.
		/// </summary>
		private void rbfootInch_CheckedChanged(object sender, EventArgs e)
		{
			// Feet/inches branch returns early; the code below is the meters/millimeters branch,
			// and both must set the same controls or captions will mix systems.
			if (cee63d01a1a046cdaf89a9911f2797cd9.Checked)
			{
				// Each GetTranslatedMessage call passes a message number and English fallback
				// text; the number decides which translated string appears.
				ce2ebe4bf72e833cc09a0adf473ccdd5a.Text = c505a68947611981d378fc2ebabc60aaf.Text = Functions.GetTranslatedMessage(95, "inch equals:");
				cffc19dc79c404eb9b0da9081c422f26d.Text = c130aff49a8c95d09e0ffa37508f4aecc.Text = Functions.GetTranslatedMessage(94, "ft.");
				// UnitsFeet is set here and again in the other branch so the name box always
				// matches the radio button, whichever way it changes.
				c9997039fc7a39c0dfb5f6eb0380f2426.UnitsFeet = true;
				c49460317fe882015772a3cea12603b84.Text = ca25050e77805573f4e528ced72b1f10c.Text = Functions.GetTranslatedMessage(94, "ft.");
				c1f81640d4672b3a6e3551cecec3431fb.Text = c70c980257143409c5ce00abfd3b3aa16.Text = Functions.GetTranslatedMessage(42, "inches");
				c646bf06e53cc6ba652d46385c6e33192.Text = cafd3cb111beb72f9e35254e31241a1bf.Text = Functions.GetTranslatedMessage(94, "ft.");
				cd1879376a87768a6e091b4199f618d3c.Text = caecdd066b3f58eedb90c5126698a1731.Text = c4cd179c8521bf5dd7d6a9ff80c421710.Text = cc40ea71743ef40bd08501ae88075e47b.Text = Functions.GetTranslatedMessage(94, "ft.");
				c13af910bb9cfa8937329995293402557.Text = Functions.GetTranslatedMessage(95, "inch equals:");
				c48d6f71664fd07152215cf4830fac4b2.Text = Functions.GetTranslatedMessage(94, "ft.");
				ca67be6dfc43b9f7356a3fe9ee9930f44.Text = cb3e84646ca0cb2df51bb403f91e798df.Text = Functions.GetTranslatedMessage(94, "ft.");
				c796f45c8d39b63090efed04b3e920e16.Text = c6ff7077b075a21ef9a0bf46b20bb4a4f.Text = Functions.GetTranslatedMessage(42, "inches");
				ccda5a80ea1a919172f31c42238a70e69.Text = Functions.GetTranslatedMessage(94, "ft.");
				// This line writes ccda5a80ea1a919172f31c42238a70e69 again after the line above,
				// so its final caption comes from this assignment.
				c2a088c7e7f6cb2b318932379bc3a4196.Text = ccda5a80ea1a919172f31c42238a70e69.Text = Functions.GetTranslatedMessage(94, "ft.");
				// The preset text comes from a field picked by unit system,
				// c039921792b21ed43208ff2ed68aada73 for feet and c7b53e523dfdbd35b206431d3cd654178
				// for meters.
				ccdf348ff2053c396566ff1ac47628263.Text = c039921792b21ed43208ff2ed68aada73;
				return;
			}
			ce2ebe4bf72e833cc09a0adf473ccdd5a.Text = c505a68947611981d378fc2ebabc60aaf.Text = Functions.GetTranslatedMessage(354, "meter equals:");
			cffc19dc79c404eb9b0da9081c422f26d.Text = c130aff49a8c95d09e0ffa37508f4aecc.Text = Functions.GetTranslatedMessage(355, "m.");
			c9997039fc7a39c0dfb5f6eb0380f2426.UnitsFeet = false;
			c49460317fe882015772a3cea12603b84.Text = ca25050e77805573f4e528ced72b1f10c.Text = Functions.GetTranslatedMessage(355, "m.");
			c1f81640d4672b3a6e3551cecec3431fb.Text = c70c980257143409c5ce00abfd3b3aa16.Text = Functions.GetTranslatedMessage(347, "mm.");
			c646bf06e53cc6ba652d46385c6e33192.Text = cafd3cb111beb72f9e35254e31241a1bf.Text = Functions.GetTranslatedMessage(355, "m.");
			cd1879376a87768a6e091b4199f618d3c.Text = caecdd066b3f58eedb90c5126698a1731.Text = c4cd179c8521bf5dd7d6a9ff80c421710.Text = cc40ea71743ef40bd08501ae88075e47b.Text = Functions.GetTranslatedMessage(355, "m.");
			c13af910bb9cfa8937329995293402557.Text = Functions.GetTranslatedMessage(354, "meter equals:");
			c48d6f71664fd07152215cf4830fac4b2.Text = Functions.GetTranslatedMessage(355, "m.");
			ca67be6dfc43b9f7356a3fe9ee9930f44.Text = cb3e84646ca0cb2df51bb403f91e798df.Text = Functions.GetTranslatedMessage(355, "m.");
			c796f45c8d39b63090efed04b3e920e16.Text = c6ff7077b075a21ef9a0bf46b20bb4a4f.Text = Functions.GetTranslatedMessage(347, "mm.");
			// Here ccda5a80ea1a919172f31c42238a70e69 gets "mm.", where the feet branch gave it
			// "ft." instead of "inches".
			ccda5a80ea1a919172f31c42238a70e69.Text = Functions.GetTranslatedMessage(347, "mm.");
			c2a088c7e7f6cb2b318932379bc3a4196.Text = ccda5a80ea1a919172f31c42238a70e69.Text = Functions.GetTranslatedMessage(347, "mm.");
			ccdf348ff2053c396566ff1ac47628263.Text = c7b53e523dfdbd35b206431d3cd654178;
		}
		/// <summary>
		/// Entering this box hands focus straight on to its matching input box, so the user never
		/// types into it; each handler below does the same for its own pair.
		/// </summary>
		private void boxNorth_EnterFocus(object sender, EventArgs e)
		{
			c11fdb810ff270bc0a67802129ed64655.Focus();
		}
		private void boxEast_EnterFocus(object sender, EventArgs e)
		{
			ca0f9652826c91100819f0b10d8ea5b66.Focus();
		}
		private void boxA_North_EnterFocus(object sender, EventArgs e)
		{
			c21f3bc10a759a23eb041d6f4d7839580.Focus();
		}
		private void boxA_East_EnterFocus(object sender, EventArgs e)
		{
			c6073f0c193ab5cb4de317986316ed126.Focus();
		}
		private void boxA_Height_EnterFocus(object sender, EventArgs e)
		{
			c4aed90c23335f284297ca6013d830c90.Focus();
		}
		private void tboxPanAngle_EnterFocus(object sender, EventArgs e)
		{
			c4ab48f88cb3824c33bedafeab0374d25.Focus();
		}
		private void tboxPanHeight_EnterFocus(object sender, EventArgs e)
		{
			ca5813d9250d8c2347910c6f447a284c2.Focus();
		}
		private void tboxRangeHeight_EnterFocus(object sender, EventArgs e)
		{
			cd7e803abaf5f636767f2e0483566fabe.Focus();
		}
		private void tboxPanRange_EnterFocus(object sender, EventArgs e)
		{
			c25d7e2c0abbb9560a500f7417b051ec0.Focus();
		}
	}
}
