/*
 * Keeps the profile form's unit captions in step with the chosen unit system, and moves focus
 * between related numeric boxes when Enter is pressed. One handler relabels the scale, spacing,
 * padding and text-size captions. It also sets the initial-station box's feet flag and reloads the
 * elevation suffix from one of two held fields. The Enter handlers link inputs in pairs or chains,
 * such as horizontal scale, its "equals" box, vertical scale, then its "equals" box.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ZALBEZO
{
	public partial class frmProfile : Form
	{
		/// <summary>
		/// The branch reads rbtnProfileUnitsFeet.Checked rather than the sender, so the captions
		/// follow the feet button's state at the moment this event fires, whether the meters button
		/// was checked or unchecked.
		/// </summary>
		private void rbtnProfileUnitsMeters_CheckedChanged(object sender, EventArgs e)
		{
			// Feet mode gives distance captions "ft." and text-size captions "inches". Metric mode
			// below gives "m." and "mm." to the same labels.
			if (rbtnProfileUnitsFeet.Checked)
			{
				lblProfileHScale.Text = lblProfileVScale.Text = Functions.GetTranslatedMessage(95, "inch equals:");
				lblProfileHScaleUnit.Text = lblProfileVScaleUnit.Text = Functions.GetTranslatedMessage(94, "ft.");
				// The metric branch sets this flag back to false, so the station box always
				// matches the last unit switch.
				ntxbInitialStation.UnitsFeet = true;
				lblStationDistBetweenTextUnits.Text = lblElevationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(94, "ft.");
				lblStationTextSizeUnits.Text = lblElevationTextSizeUnits.Text = Functions.GetTranslatedMessage(42, "inches");
				lblGridHLinesSpacingUnit.Text = lblGridVLinesSpacingUnit.Text = Functions.GetTranslatedMessage(94, "ft.");
				lblGridPaddingLeftUnit.Text = lblGridPaddingRightUnit.Text = lblGridPaddingTopUnit.Text = lblGridPaddingBottomUnit.Text = Functions.GetTranslatedMessage(94, "ft.");
				lblPlanViewScaleEquals.Text = Functions.GetTranslatedMessage(95, "inch equals:");
				lblPlanViewScaleUnits.Text = Functions.GetTranslatedMessage(94, "ft.");
				lblStaLineOffsetDistLefttUnit.Text = lblStaLineOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(94, "ft.");
				lblStaLineTextSizeUnit.Text = lblProfileNameTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "inches");
				lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "inches");
				// This line writes lblElevAnnotationTxSizeUnits again after the line above,
				// so its final caption comes from this assignment.
				lblProfileHScaleTxSizeUnits.Text = lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "inches");
				// The preset text comes from a field picked by unit system,
				// m_metersOrFeet_Hold for feet and m_feetOrMeters_Hold
				// for meters.
				txbElevAnnotationTxSuffix.Text = m_metersOrFeet_Hold;
				// Without this return the metric assignments below would overwrite every feet
				// caption just set.
				return;
			}
			// Reached whenever the feet button is unchecked, including when neither unit button is
			// checked.
			lblProfileHScale.Text = lblProfileVScale.Text = Functions.GetTranslatedMessage(354, "meter equals:");
			lblProfileHScaleUnit.Text = lblProfileVScaleUnit.Text = Functions.GetTranslatedMessage(355, "m.");
			ntxbInitialStation.UnitsFeet = false;
			lblStationDistBetweenTextUnits.Text = lblElevationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(355, "m.");
			lblStationTextSizeUnits.Text = lblElevationTextSizeUnits.Text = Functions.GetTranslatedMessage(347, "mm.");
			lblGridHLinesSpacingUnit.Text = lblGridVLinesSpacingUnit.Text = Functions.GetTranslatedMessage(355, "m.");
			lblGridPaddingLeftUnit.Text = lblGridPaddingRightUnit.Text = lblGridPaddingTopUnit.Text = lblGridPaddingBottomUnit.Text = Functions.GetTranslatedMessage(355, "m.");
			lblPlanViewScaleEquals.Text = Functions.GetTranslatedMessage(354, "meter equals:");
			lblPlanViewScaleUnits.Text = Functions.GetTranslatedMessage(355, "m.");
			lblStaLineOffsetDistLefttUnit.Text = lblStaLineOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(355, "m.");
			lblStaLineTextSizeUnit.Text = lblProfileNameTxSizeUnits.Text = Functions.GetTranslatedMessage(347, "mm.");
			// Here lblElevAnnotationTxSizeUnits gets "mm.", where the feet branch gave it
			// "ft." instead of "inches".
			// (Both are text-size captions, as TranslateForm's message 42 shows, so the feet branch
			// now gives them "inches" too.)
			lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(347, "mm.");
			// As in the feet branch, this later write decides lblElevAnnotationTxSizeUnits, so
			// both text-size labels end as "mm.".
			lblProfileHScaleTxSizeUnits.Text = lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(347, "mm.");
			txbElevAnnotationTxSuffix.Text = m_feetOrMeters_Hold;
		}
		/// <summary>
		/// Last step of the scale chain: vertical scale moves on to its "equals" box.
		/// </summary>
		private void ntxbProfileVScale_EnterKeyPressed(object sender, EventArgs e)
		{
			ntxbProfileVScaleEquals.Focus();
		}
		private void ntxbProfileHScale_EnterKeyPressed(object sender, EventArgs e)
		{
			ntxbProfileHScaleEquals.Focus();
		}
		/// <summary>
		/// Links the horizontal pair to the vertical pair, so repeated Enter walks all four scale
		/// boxes.
		/// </summary>
		private void ntxbProfileHScaleEquals_EnterKeyPressed(object sender, EventArgs e)
		{
			ntxbProfileVScale.Focus();
		}
		private void ntxbDistBetweenStationText_EnterKeyPressed(object sender, EventArgs e)
		{
			ntxbStationTextSize.Focus();
		}
		private void ntxbDistBetweenElevationText_EnterKeyPressed(object sender, EventArgs e)
		{
			ntxbElevationTextSize.Focus();
		}
		/// <summary>
		/// Vertical spacing is entered first, then horizontal.
		/// </summary>
		private void ntxbVertLinesSpacing_EnterKeyPressed(object sender, EventArgs e)
		{
			ntxbHorzLinesSpacing.Focus();
		}
		/// <summary>
		/// Padding is entered left, right, top, bottom; the right-box handler further down supplies
		/// the middle step.
		/// </summary>
		private void ntxbGridPaddingLeft_EnterKeyPressed(object sender, EventArgs e)
		{
			ntxbGridPaddingRight.Focus();
		}
		private void ntxbGridPaddingTop_EnterKeyPressed(object sender, EventArgs e)
		{
			ntxbGridPaddingBottom.Focus();
		}
		/// <summary>
		/// Right moves on to top, which the top handler then passes on to bottom.
		/// </summary>
		private void ntxbGridPaddingRight_EnterKeyPressed(object sender, EventArgs e)
		{
			ntxbGridPaddingTop.Focus();
		}
	}
}
