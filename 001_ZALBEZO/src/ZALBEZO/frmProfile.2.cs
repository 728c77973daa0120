using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
 

namespace ZALBEZO
{
    public partial class frmProfile : Form
    {
        private void btnOK_Click(object sender, EventArgs e)
        {

            // Station labels have to fall on vertical grid lines, so the spacing must divide the
            // label distance exactly. For example, 50 % 10 = 0 passes and 55 % 10 = 5 is rejected.
            // The checks run in order and return at the first failure, so only one message appears
            // per click.
            if ((intStationAnnotationDistance.IntValue % intVerticalGridSpacing.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(454, "Distance between station annotations must be a multiple of vertical grid lines spacing") + " (=" + intVerticalGridSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The tab holding the bad field is selected before Focus, because a control on a
                // hidden tab page cannot take focus.
                tabSettings.SelectedTab = tabStations;
                intStationAnnotationDistance.Focus();
                return;
            }

            // Elevation labels are checked against the horizontal grid spacing, not the vertical
            // one.
            if ((intElevationAnnotationDistance.IntValue % intHorizontalGridSpacing.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(348, "Distance between elevation annotations must be a multiple of horizontal grid lines spacing")+"(=" + intHorizontalGridSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabSettings.SelectedTab = tabElevations;
                intElevationAnnotationDistance.Focus();
                return;
            }

            // Left and right paddings run along the station axis, so they are tested against the
            // vertical grid line spacing. Top and bottom paddings use the horizontal spacing.
            if ((intLeftPadding.IntValue % intVerticalGridSpacing.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(349, "Left padding distance must be a multiple of vertical grid lines spacing") + "(=" + intVerticalGridSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabSettings.SelectedTab = tabGrid;
                intLeftPadding.Focus();
                return;
            }

            if ((intRightPadding.IntValue % intVerticalGridSpacing.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(350, "Right padding distance must be a multiple of vertical grid lines spacing") + "(=" + intVerticalGridSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabSettings.SelectedTab = tabGrid;
                intRightPadding.Focus();
                return;
            }

            if ((intTopPadding.IntValue % intHorizontalGridSpacing.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(351, "Top padding distance must be a multiple of horizontal grid lines spacing") + "(=" + intHorizontalGridSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabSettings.SelectedTab = tabGrid;
                intTopPadding.Focus();
                return;
            }

            if ((intBottomPadding.IntValue % intHorizontalGridSpacing.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(352, "Bottom padding distance must be a multiple of horizontal grid lines spacing") + "(=" + intHorizontalGridSpacing.IntValue.ToString() + ")", Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabSettings.SelectedTab = tabGrid;
                intBottomPadding.Focus();
                return;
            }


            // Creating valuelist
            valueList += "(";
            
            // The list is space-separated, with text in double quotes and points and colours as
            // parenthesised groups. Each value is known only by its position, so the order of
            // these appends is the format itself; adding, removing or moving an item shifts every
            // value after it.
            valueList += "\"" + txtProfileName.Text + "\"";
            // Points are written as (X Y).
            valueList = valueList + " (" + dblPoint1X.DoubleValue + " " + dblPoint1Y.DoubleValue + ")";
            valueList = valueList + " (" + dblPoint2X.DoubleValue + " " + dblPoint2Y.DoubleValue + ")";
            valueList += chkDrawTerrain.Checked ? " 1" : " 0";
            // Colours are written as (index R G B), for example (1 255 0 0).
            valueList = valueList + " (" + colorTerrain.ColorIndex + " " + colorTerrain.AcColor.R + " " + colorTerrain.AcColor.G + " " + colorTerrain.AcColor.B + ")";

            valueList = valueList + " \"" + txtTerrainLayer.Text + "\"";
            // Formatting with Interface._cInfoEnUS gives a dot as the decimal separator whatever
            // the user's locale. That keeps a space as the only separator between items.
            valueList = valueList + " " + dblVerticalScale.DoubleVal.ToString(Interface._cInfoEnUS);
            valueList += chkStationOption1.Checked ? " 1" : " 0";
            valueList += chkStationOption2.Checked ? " 1" : " 0";
            valueList += chkStationOption3.Checked ? " 0" : " 1";
            valueList += chkStationOption4.Checked ? " 1" : " 0";
            // The distance is validated through IntValue above but written through DoubleValue.
            valueList = valueList + " " + intStationAnnotationDistance.DoubleValue.ToString(Interface._cInfoEnUS);
            valueList = valueList + " " + dblStationTextHeight.DoubleValue.ToString(Interface._cInfoEnUS);

            // Decimal places come from a numeric control and are written with the same culture as
            // the sizes.
            valueList = valueList + " " + numStationDecimals.Value.ToString(Interface._cInfoEnUS);

            valueList = valueList + " (" + colorStations.ColorIndex + " " + colorStations.AcColor.R + " " + colorStations.AcColor.G + " " + colorStations.AcColor.B + ")";


            valueList = valueList + " \"" + txtStationLayer.Text + "\"";
            valueList = valueList + " \"" + txtStationTextStyle.Text + "\"";
            valueList += chkElevationOption1.Checked ? " 1" : " 0";
            valueList += chkElevationOption2.Checked ? " 1" : " 0";
            valueList += chkElevationOption3.Checked ? " 1" : " 0";
            valueList = valueList + " " + intElevationAnnotationDistance.DoubleValue.ToString(Interface._cInfoEnUS);
            valueList = valueList + " " + dblElevationTextHeight.DoubleValue.ToString(Interface._cInfoEnUS);

            valueList = valueList + " " + numElevationDecimals.Value.ToString(Interface._cInfoEnUS);

            valueList = valueList + " (" + colorElevations.ColorIndex + " " + colorElevations.AcColor.R + " " + colorElevations.AcColor.G + " " + colorElevations.AcColor.B + ")";

            valueList = valueList + " \"" + txtElevationLayer.Text + "\"";
            valueList = valueList + " \"" + txtElevationTextStyle.Text + "\"";
            valueList += chkShowGrid.Checked ? " 1" : " 0";

            // The grid spacings are written here, after passing as divisors in every check above.
            valueList = valueList + " " + intVerticalGridSpacing.DoubleValue.ToString(Interface._cInfoEnUS);
            valueList = valueList + " " + intHorizontalGridSpacing.DoubleValue.ToString(Interface._cInfoEnUS);

            valueList = valueList + " " + intLeftPadding.DoubleValue.ToString(Interface._cInfoEnUS);
            valueList = valueList + " " + intRightPadding.DoubleValue.ToString(Interface._cInfoEnUS);
            valueList = valueList + " " + intTopPadding.DoubleValue.ToString(Interface._cInfoEnUS);
            valueList = valueList + " " + intBottomPadding.DoubleValue.ToString(Interface._cInfoEnUS);


            valueList = valueList + " (" + colorGrid.ColorIndex + " " + colorGrid.AcColor.R + " " + colorGrid.AcColor.G + " " + colorGrid.AcColor.B + ")";
            valueList = valueList + " \"" + txtGridLayer.Text + "\"";

            valueList = valueList + " (" + colorGridSecondary.ColorIndex + " " + colorGridSecondary.AcColor.R + " " + colorGridSecondary.AcColor.G + " " + colorGridSecondary.AcColor.B + ")";
            valueList += chkGridSecondary.Checked ? " 1" : " 0";

            valueList = valueList + " (" + colorBorder.ColorIndex + " " + colorBorder.AcColor.R + " " + colorBorder.AcColor.G + " " + colorBorder.AcColor.B + ")";
            valueList = valueList + " \"" + txtBorderLayer.Text + "\"";

            valueList = valueList + " " + dblLayoutValue1.DoubleValue;
            valueList = valueList + " " + dblLayoutValue2.DoubleValue;
            valueList = valueList + " " + dblLayoutValue3.DoubleValue;
            valueList = valueList + " " +((int) numLayoutValue.Value);

            valueList = valueList + " (" + colorTitle.ColorIndex + " " + colorTitle.AcColor.R + " " + colorTitle.AcColor.G + " " + colorTitle.AcColor.B + ")";

            valueList = valueList + " \"" + txtTitleLayer.Text + "\"";
            valueList = valueList + " \"" + txtTitleTextStyle.Text + "\"";
            valueList += chkTitleOption1.Checked ? " 1" : " 0";
            valueList += chkTitleOption2.Checked ? " 1" : " 0";
            // Title position is written as 1, 2 or 3. Only the first two buttons are read, so any
            // state with neither of them checked writes 3.
            valueList += rbTitlePosition1.Checked ? " 1" : rbTitlePosition2.Checked ? " 2" : " 3";
            valueList = valueList + " " + dblTitleTextHeight.DoubleValue;

            valueList = valueList + " (" + colorLabels.ColorIndex + " " + colorLabels.AcColor.R + " " + colorLabels.AcColor.G + " " + colorLabels.AcColor.B + ")";
            valueList = valueList + " \"" + txtLabelLayer.Text + "\"";
            valueList = valueList + " \"" + txtLabelTextStyle.Text + "\"";
            valueList = valueList + " " + dblLabelTextHeight.DoubleValue;

            valueList = valueList + " (" + colorMarkers.ColorIndex + " " + colorMarkers.AcColor.R + " " + colorMarkers.AcColor.G + " " + colorMarkers.AcColor.B + ")";
            valueList = valueList + " \"" + txtMarkerLayer.Text + "\"";
            valueList = valueList + " \"" + txtMarkerBlock.Text + "\"";

            valueList = valueList + " (" + colorTable.ColorIndex + " " + colorTable.AcColor.R + " " + colorTable.AcColor.G + " " + colorTable.AcColor.B + ")";
            valueList = valueList + " \"" + txtTableLayer.Text + "\"";
            valueList = valueList + " \"" + txtTableTextStyle.Text + "\"";
            valueList = valueList + " \"" + txtTableTitle.Text + "\"";
            valueList = valueList + " " + dblTableTextHeight.DoubleValue;

            valueList = valueList +" "+ numTableDecimals.Value.ToString(Interface._cInfoEnUS);

            valueList = valueList + " (" + colorLegend.ColorIndex + " " + colorLegend.AcColor.R + " " + colorLegend.AcColor.G + " " + colorLegend.AcColor.B + ")";
            valueList = valueList + " \"" + txtLegendText1.Text + "\"";
            valueList = valueList + " \"" + txtLegendText2.Text + "\"";
            valueList = valueList + " \"" + txtLegendText3.Text + "\"";
            valueList = valueList + " \"" + txtLegendText4.Text + "\"";
            valueList += chkShowLegend.Checked ? " 1" : " 0";

            valueList = valueList + " (" + dblInsertX.DoubleValue + " " + dblInsertY.DoubleValue + ")";
            // This closes the outer list opened before the profile name.
            valueList = valueList + ")";


  
 

            // Saving runs before DialogResult is set. If it throws, the handler stops and the
            // dialog stays open without an OK result.
            SaveProfileSettings();

            DialogResult = DialogResult.OK;

            this.Close();
        }


    }
}
