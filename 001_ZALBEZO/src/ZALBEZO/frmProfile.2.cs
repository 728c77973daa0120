/*
 * Handles the accept button of the profile dialog. It first checks that the annotation distances
 * and grid paddings are whole multiples of their grid line spacing. On the first failure it shows
 * a translated error, switches to the tab holding the offending field, focuses that field and
 * leaves the form open. Only when every check passes does it append a parenthesized,
 * space-separated list of all dialog settings to the result field, call
 * AddNewProfileRecordToConfigFileTable, set DialogResult to OK and close. Strings are quoted,
 * flags become 1 or 0 and colors become (index R G B) groups, so the order of the appends fixes
 * the layout a reader of result must expect.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
 

namespace ZALBEZO
{
    public partial class frmProfile : Form
    {
        private void btnAccept_Click(object sender, EventArgs e)
        {

            // Checks run in order and stop at the first failure. They compare the integer values
            // of the fields, while the list below writes their double values. With a vertical
            // spacing of 10, a station distance of 25 gives 25 % 10 = 5 and is rejected, while 50
            // gives 0 and passes.
            if ((ntxbDistBetweenStationText.IntValue % ntxbVertLinesSpacing.IntValue) != 0)
            {
                // The message ends with the divisor in parentheses, such as " (=10)", so the user
                // sees which spacing to match. Each text is requested by number together with an
                // English text.
                MessageBox.Show(Functions.GetTranslatedMessage(454, "Distance between station annotations must be a multiple of vertical grid lines spacing") + " (=" + ntxbVertLinesSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The tab is selected before Focus because a control on a hidden tab page is not
                // visible and cannot take focus.
                tabControl1.SelectedTab = tabPage2;
                ntxbDistBetweenStationText.Focus();
                // Returning here leaves result untouched and the dialog open, so the user can
                // correct the value and press accept again.
                return;
            }

            // Elevation annotation distance is measured against the horizontal spacing and
            // reported on tabPage3.
            if ((ntxbDistBetweenElevationText.IntValue % ntxbHorzLinesSpacing.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(348, "Distance between elevation annotations must be a multiple of horizontal grid lines spacing")+"(=" + ntxbHorzLinesSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tabPage3;
                ntxbDistBetweenElevationText.Focus();
                return;
            }

            // Left and right paddings are measured against the vertical spacing and top and bottom
            // against the horizontal spacing. All four are reported on tabPage4.
            if ((ntxbGridPaddingLeft.IntValue % ntxbVertLinesSpacing.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(349, "Left padding distance must be a multiple of vertical grid lines spacing") + "(=" + ntxbVertLinesSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tabPage4;
                ntxbGridPaddingLeft.Focus();
                return;
            }

            if ((ntxbGridPaddingRight.IntValue % ntxbVertLinesSpacing.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(350, "Right padding distance must be a multiple of vertical grid lines spacing") + "(=" + ntxbVertLinesSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tabPage4;
                ntxbGridPaddingRight.Focus();
                return;
            }

            if ((ntxbGridPaddingTop.IntValue % ntxbHorzLinesSpacing.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(351, "Top padding distance must be a multiple of horizontal grid lines spacing") + "(=" + ntxbHorzLinesSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tabPage4;
                ntxbGridPaddingTop.Focus();
                return;
            }

            if ((ntxbGridPaddingBottom.IntValue % ntxbHorzLinesSpacing.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(352, "Bottom padding distance must be a multiple of horizontal grid lines spacing") + "(=" + ntxbHorzLinesSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = tabPage4;
                ntxbGridPaddingBottom.Focus();
                return;
            }


            // Creating valuelist
            result += "(";
            
            // result is a field of the form and is appended to rather than reset, so anything it
            // held before stays ahead of the opening parenthesis. The profile name comes first,
            // placed between double quotes as typed.
            result += "\"" + txbProfileName.Text + "\"";
            // Each scale is written as a pair in its own parentheses, such as " (1000 100)".
            // Interface._cInfoEnUS is used so the number format does not follow the thread's
            // current culture.
            result = result + " (" + ntxbProfileHScale.DoubleValue.ToString(Interface._cInfoEnUS) + " " + ntxbProfileHScaleEquals.DoubleValue.ToString(Interface._cInfoEnUS) + ")";
            result = result + " (" + ntxbProfileVScale.DoubleValue.ToString(Interface._cInfoEnUS) + " " + ntxbProfileVScaleEquals.DoubleValue.ToString(Interface._cInfoEnUS) + ")";
            // Flags are written as 1 when checked and 0 otherwise. Here 1 means feet.
            result += rbtnProfileUnitsFeet.Checked ? " 1" : " 0";
            // A color becomes its index followed by the R, G and B components of AcColor. For
            // example, index 7 with components 255, 255, 255 gives " (7 255 255 255)".
            result = result + " (" + cboProfileColor.ColorIndex + " " + cboProfileColor.AcColor.R + " " + cboProfileColor.AcColor.G + " " + cboProfileColor.AcColor.B + ")";

            result = result + " \"" + cboProfileLayer.Text + "\"";
            result = result + " " + ntxbInitialStation.DoubleVal.ToString(Interface._cInfoEnUS);
            result += chkbUpdateExistingProfile.Checked ? " 1" : " 0";
            result += chkbAnnotateStations.Checked ? " 1" : " 0";
            // This flag runs the other way from its neighbours: chainage format writes 0 and the
            // other format writes 1.
            result += rbtnStationFormatChainage.Checked ? " 0" : " 1";
            result += rbtnStationTextHorz.Checked ? " 1" : " 0";
            result = result + " " + ntxbDistBetweenStationText.DoubleValue.ToString(Interface._cInfoEnUS);
            result = result + " " + ntxbStationTextSize.DoubleValue.ToString(Interface._cInfoEnUS);

            // Decimal place counts from the numeric up-down controls are formatted with the same
            // fixed culture as the doubles.
            result = result + " " + numStationDecimalPlaces.Value.ToString(Interface._cInfoEnUS);

            result = result + " (" + cboStationTextColor.ColorIndex + " " + cboStationTextColor.AcColor.R + " " + cboStationTextColor.AcColor.G + " " + cboStationTextColor.AcColor.B + ")";


            result = result + " \"" + cboStationTextLayer.Text + "\"";
            result = result + " \"" + cboStationTextStyle.Text + "\"";
            result += chkbAnnotateElevations.Checked ? " 1" : " 0";
            result += rbtnElevationTextHorz.Checked ? " 1" : " 0";
            result += chkbPlaceElevAnnotationsAtEachSta.Checked ? " 1" : " 0";
            result = result + " " + ntxbDistBetweenElevationText.DoubleValue.ToString(Interface._cInfoEnUS);
            result = result + " " + ntxbElevationTextSize.DoubleValue.ToString(Interface._cInfoEnUS);

            result = result + " " + numElevationDecimalPlaces.Value.ToString(Interface._cInfoEnUS);

            result = result + " (" + cboElevationTextColor.ColorIndex + " " + cboElevationTextColor.AcColor.R + " " + cboElevationTextColor.AcColor.G + " " + cboElevationTextColor.AcColor.B + ")";

            result = result + " \"" + cboElevationTextLayer.Text + "\"";
            result = result + " \"" + cboElevationTextStyle.Text + "\"";
            // The grid section follows: the draw flag, both spacings, the four paddings, and then
            // the line and frame colors.
            result += chkbDrawGrid.Checked ? " 1" : " 0";

            // Spacings are written as doubles here, although the checks above used their integer
            // values.
            result = result + " " + ntxbVertLinesSpacing.DoubleValue.ToString(Interface._cInfoEnUS);
            result = result + " " + ntxbHorzLinesSpacing.DoubleValue.ToString(Interface._cInfoEnUS);

            result = result + " " + ntxbGridPaddingLeft.DoubleValue.ToString(Interface._cInfoEnUS);
            result = result + " " + ntxbGridPaddingRight.DoubleValue.ToString(Interface._cInfoEnUS);
            result = result + " " + ntxbGridPaddingTop.DoubleValue.ToString(Interface._cInfoEnUS);
            result = result + " " + ntxbGridPaddingBottom.DoubleValue.ToString(Interface._cInfoEnUS);


            result = result + " (" + cboGridLinesColor.ColorIndex + " " + cboGridLinesColor.AcColor.R + " " + cboGridLinesColor.AcColor.G + " " + cboGridLinesColor.AcColor.B + ")";
            result = result + " \"" + cboGridLinesLayer.Text + "\"";

            result = result + " (" + cboGridFrameColor.ColorIndex + " " + cboGridFrameColor.AcColor.R + " " + cboGridFrameColor.AcColor.G + " " + cboGridFrameColor.AcColor.B + ")";
            // The station line block starts here: the draw flag, the color and layer, left and
            // right offset distances, and then the text settings.
            result += chkDrawStationLines.Checked ? " 1" : " 0";

            result = result + " (" + cboStationLineColor.ColorIndex + " " + cboStationLineColor.AcColor.R + " " + cboStationLineColor.AcColor.G + " " + cboStationLineColor.AcColor.B + ")";
            result = result + " \"" + cboStationLineLayer.Text + "\"";

            result = result + " " + ntxbStaLineOffsetDistLeft.DoubleValue.ToString(Interface._cInfoEnUS);
            result = result + " " + ntxbStaLineOffsetDistRight.DoubleValue.ToString(Interface._cInfoEnUS);
            result = result + " " + ntxbStaLineTextSize.DoubleValue.ToString(Interface._cInfoEnUS);
            // This count is cast to int and concatenated, not formatted with Interface._cInfoEnUS,
            // so it appears as a plain integer such as " 2".
            result = result + " " +((int) numStaLineTextDecimalPlaces.Value);

            result = result + " (" + cboStaLineTextColor.ColorIndex + " " + cboStaLineTextColor.AcColor.R + " " + cboStaLineTextColor.AcColor.G + " " + cboStaLineTextColor.AcColor.B + ")";

            result = result + " \"" + cboStaLineTextLayer.Text + "\"";
            result = result + " \"" + cboStaLineTextStyle.Text + "\"";
            result += chkbAnnotateProfileName.Checked ? " 1" : " 0";
            result += chkbAnnotateProfileHScale.Checked ? " 1" : " 0";
            // Alignment takes three values: 1 for left, 2 for center, and 3 whenever neither of
            // those radio buttons is checked.
            result += rbtnProfileAnnotationTxLeft.Checked ? " 1" : rbtnProfileAnnotationTxCenter.Checked ? " 2" : " 3";
            result = result + " " + ntxbProfileNameTxSize.DoubleValue.ToString(Interface._cInfoEnUS);

            result = result + " (" + cboProfileNameTxColor.ColorIndex + " " + cboProfileNameTxColor.AcColor.R + " " + cboProfileNameTxColor.AcColor.G + " " + cboProfileNameTxColor.AcColor.B + ")";
            result = result + " \"" + cboProfileNameTxLayer.Text + "\"";
            result = result + " \"" + cboProfileNameTxStyle.Text + "\"";
            result = result + " " + ntxbProfileHScaleTxSize.DoubleValue.ToString(Interface._cInfoEnUS);

            result = result + " (" + cboElevAnnotationLineColor.ColorIndex + " " + cboElevAnnotationLineColor.AcColor.R + " " + cboElevAnnotationLineColor.AcColor.G + " " + cboElevAnnotationLineColor.AcColor.B + ")";
            result = result + " \"" + cboElevAnnotationLineLayer.Text + "\"";
            // Prefix and suffix texts are quoted like names, so an empty box still writes an empty
            // pair of quotes and keeps every later entry in place.
            result = result + " \"" + txbElevAnnotationTxPrefix.Text + "\"";

            result = result + " (" + cboElevAnnotationTxColor.ColorIndex + " " + cboElevAnnotationTxColor.AcColor.R + " " + cboElevAnnotationTxColor.AcColor.G + " " + cboElevAnnotationTxColor.AcColor.B + ")";
            result = result + " \"" + cboElevAnnotationTxLayer.Text + "\"";
            result = result + " \"" + cboElevAnnotationTxStyle.Text + "\"";
            result = result + " \"" + txbElevAnnotationTxSuffix.Text + "\"";
            result = result + " " + ntxbElevAnnotationTxSize.DoubleValue.ToString(Interface._cInfoEnUS);

            result = result +" "+ numElevAnnotationDecPlaces.Value.ToString(Interface._cInfoEnUS);

            result = result + " (" + cboProfileHScaleTxColor.ColorIndex + " " + cboProfileHScaleTxColor.AcColor.R + " " + cboProfileHScaleTxColor.AcColor.G + " " + cboProfileHScaleTxColor.AcColor.B + ")";
            result = result + " \"" + cboProfileHScaleTxLayer.Text + "\"";
            result = result + " \"" + cboProfileHScaleTxStyle.Text + "\"";
            result = result + " \"" + txbProfileHScaleTxPrefix.Text + "\"";
            result = result + " \"" + txbProfileVScaleTxPrefix.Text + "\"";
            result += chkbAnnotateProfileVScale.Checked ? " 1" : " 0";

            // The plan view scale is the last entry and is written as a pair, like the profile
            // scales.
            result = result + " (" + ntxbPlanViewScale.DoubleValue.ToString(Interface._cInfoEnUS) + " " + ntxbPlanViewScaleEquals.DoubleValue.ToString(Interface._cInfoEnUS) + ")";
            // This closing parenthesis balances the one opened before the name. Each group opened
            // in between has already been closed on its own line.
            result = result + ")";


  
 

            // This runs only after every check has passed and result is complete, and before the
            // dialog closes.
            AddNewProfileRecordToConfigFileTable();

            // DialogResult OK tells the caller of ShowDialog that the settings were accepted. The
            // failed checks above return without setting it.
            DialogResult = DialogResult.OK;

            this.Close();
        }


    }
}
