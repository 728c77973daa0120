using System;
using System.Windows.Forms;

namespace ZALBEZO
{
    public partial class frmCrossSectionOptions : Form
    {
        private void btOK_Click(object sender, EventArgs e)
        {
            int i;

            if ((i = ntxbDistBetweenOffsetText.IntValue % ntxbVertLinesSpacing.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(348, "Distance between offset annotations must be a multiple of vertical grid lines spacing") + " (=" + ntxbVertLinesSpacing.IntValue + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabControl1.SelectedTab = tabPage3;
                ntxbDistBetweenOffsetText.Focus();
                return;
            }
            if ((i = ntxbDistBetweenElevationText.IntValue % ntxbHorzLinesSpacing.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(511, "Distance between elevation annotations must be a multiple of horizontal grid lines spacing") + "(=" + ntxbHorzLinesSpacing.IntValue + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabControl1.SelectedTab = tabPage4;
                ntxbDistBetweenElevationText.Focus();
                return;
            }

            if ((i = ntxbGridPaddingLeft.IntValue % ntxbVertLinesSpacing.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(349, "Left padding distance must be a multiple of vertical grid lines spacing") + "(=" + ntxbVertLinesSpacing.IntValue + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabControl1.SelectedTab = tabPage5;
                ntxbGridPaddingLeft.Focus();
                return;
            }
            if ((i = ntxbGridPaddingRight.IntValue % ntxbVertLinesSpacing.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(350, "Right padding distance must be a multiple of vertical grid lines spacing") + "(=" + ntxbVertLinesSpacing.IntValue + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabControl1.SelectedTab = tabPage5;
                ntxbGridPaddingRight.Focus();
                return;
            }
            if ((i = ntxbGridPaddingTop.IntValue % ntxbHorzLinesSpacing.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(351, "Top padding distance must be a multiple of horizontal grid lines spacing") + "(=" + ntxbHorzLinesSpacing.IntValue + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabControl1.SelectedTab = tabPage5;
                ntxbGridPaddingTop.Focus();
                return;
            }
            if ((i = ntxbGridPaddingBottom.IntValue % ntxbHorzLinesSpacing.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(352, "Bottom padding distance must be a multiple of horizontal grid lines spacing") + "(=" + ntxbHorzLinesSpacing.IntValue + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabControl1.SelectedTab = tabPage5;
                ntxbGridPaddingBottom.Focus();
                return;
            }
            if ((ntxbOffsetDistLeft.DoubleValue == 0) && (ntxbOffsetDistRight.DoubleValue == 0))
            {
                MessageBox.Show(Functions.GetTranslatedMessage(353, "Offset distance left or right must be non zero."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabControl1.SelectedTab = tabPage3;
                ntxbOffsetDistLeft.Focus();
                return;
            }

            _LISPresult += "(";
            _LISPresult += "(" + ntxbSectionHScale.DoubleValue + " " + ntxbSectionHScaleEquals.DoubleValue + ")";
            _LISPresult += " (" + ntxbSectionVScale.DoubleValue + " " + ntxbSectionVScaleEquals.DoubleValue + ")";
            _LISPresult += rbtnSectionUnitsFeet.Checked ? " 1" : " 0";
            _LISPresult += " (" + cboSectionColor.ColorIndex + " " + cboSectionColor.AcColor.R + " " + cboSectionColor.AcColor.G + " " + cboSectionColor.AcColor.B + ")";
            _LISPresult += " \"" + cboSectionLayer.Text + "\"";
            _LISPresult += " " + ntxbNSectionsPerCol.IntValue;
            _LISPresult += chkUpdateExistingSections.Checked ? " 1" : " 0";
            _LISPresult += " " + ntxbInitialStation.DoubleVal;
            _LISPresult += " " + ntxbDistBetweenStations.DoubleValue;
            _LISPresult += " \"" + txbStationPrefix.Text+"\"";
            _LISPresult += " " + ntxbStationTextSize.DoubleValue;
            _LISPresult += " " + (int)numStationDecimalPlaces.Value;
            _LISPresult += " (" + cboStationTextColor.ColorIndex + " " + cboStationTextColor.AcColor.R + " " + cboStationTextColor.AcColor.G + " " + cboStationTextColor.AcColor.B + ")";
            _LISPresult += " \"" + cboStationTextLayer.Text + "\"";
            _LISPresult += " \"" + cboStationTextStyle.Text + "\"";
            _LISPresult += " " + ntxbOffsetDistLeft.DoubleValue;
            _LISPresult += " " + ntxbOffsetDistRight.DoubleValue;
            _LISPresult += chkbAnnotateOffsetDist.Checked ? " 1" : " 0";
            _LISPresult += rbtnOffsetTextHorz.Checked ? " 1" : " 0";
            _LISPresult += " " + ntxbDistBetweenOffsetText.IntValue;
            _LISPresult += " " + ntxbOffsetTextSize.DoubleValue;
            _LISPresult += " " + (int)numOffsetDecimalPlaces.Value;
            _LISPresult += " (" + cboOffsetTextColor.ColorIndex + " " + cboOffsetTextColor.AcColor.R + " " + cboOffsetTextColor.AcColor.G + " " + cboOffsetTextColor.AcColor.B + ")";
            _LISPresult += " \"" + cboOffsetTextLayer.Text + "\"";
            _LISPresult += " \"" + cboOffsetTextStyle.Text + "\"";
            _LISPresult += chkbAnnotateGridElevations.Checked ? " 1" : " 0";
            _LISPresult += rbtnElevationTextHorz.Checked ? " 1" : " 0";
            _LISPresult += " " + ntxbDistBetweenElevationText.IntValue;
            _LISPresult += " " + ntxbElevationTextSize.DoubleValue;
            _LISPresult += " " + (int)numElevationDecimalPlaces.Value;
            _LISPresult += " (" + cboElevationTextColor.ColorIndex + " " + cboElevationTextColor.AcColor.R + " " + cboElevationTextColor.AcColor.G + " " + cboElevationTextColor.AcColor.B + ")";
            _LISPresult += " \"" + cboElevationTextLayer.Text + "\"";
            _LISPresult += " \"" + cboElevationTextStyle.Text + "\"";
            _LISPresult += chkbDrawGrid.Checked ? " 1" : " 0";
            _LISPresult += " " + ntxbVertLinesSpacing.IntValue.ToString(Interface._cInfoEnUS);
            _LISPresult += " " + ntxbHorzLinesSpacing.IntValue.ToString(Interface._cInfoEnUS);
            _LISPresult += " " + ntxbGridPaddingLeft.IntValue.ToString(Interface._cInfoEnUS);
            _LISPresult += " " + ntxbGridPaddingRight.IntValue.ToString(Interface._cInfoEnUS);
            _LISPresult += " " + ntxbGridPaddingTop.IntValue.ToString(Interface._cInfoEnUS);
            _LISPresult += " " + ntxbGridPaddingBottom.IntValue.ToString(Interface._cInfoEnUS);
            _LISPresult += " (" + cboGridLinesColor.ColorIndex + " " + cboGridLinesColor.AcColor.R + " " + cboGridLinesColor.AcColor.G + " " + cboGridLinesColor.AcColor.B + ")";
            _LISPresult += " \"" + cboGridLinesLayer.Text + "\"";
            _LISPresult += " (" + cboGridFrameColor.ColorIndex + " " + cboGridFrameColor.AcColor.R + " " + cboGridFrameColor.AcColor.G + " " + cboGridFrameColor.AcColor.B + ")";
            _LISPresult += " (" + cboStationLineColor.ColorIndex + " " + cboStationLineColor.AcColor.R + " " + cboStationLineColor.AcColor.G + " " + cboStationLineColor.AcColor.B + ")";
            _LISPresult += " \"" + cboStationLineLayer.Text + "\"";
            _LISPresult += " " + ntxbStaLineOffsetDistLeft.DoubleValue;
            _LISPresult += " " + ntxbStaLineOffsetDistRight.DoubleValue;
            _LISPresult += " " + ntxbStaLineTextSize.DoubleValue;
            _LISPresult += " " + (int)numStaLineTextDecimalPlaces.Value;
            _LISPresult += " (" + cboStaLineTextColor.ColorIndex + " " + cboStaLineTextColor.AcColor.R + " " + cboStaLineTextColor.AcColor.G + " " + cboStaLineTextColor.AcColor.B + ")";
            _LISPresult += " \"" + cboStaLineTextLayer.Text + "\"";
            _LISPresult += " \"" + cboStaLineTextStyle.Text + "\"";
            _LISPresult += " " + (chkTallestSectAsRef.Checked ? "1" : "0");
            _LISPresult += " " + ntxbGapBetweenRows.DoubleValue;
            _LISPresult += " " + ntxbGapBetweenCols.DoubleValue;
            _LISPresult += " " + (chkAnnotateElevOffAtSectionCL.Checked ? "1" : "0");
            _LISPresult += " " + (chkAnnotateElevOffsetAtSectionEnds.Checked ? "1" : "0");
            _LISPresult += " " + (chkAnnotateElevOffsetAtEachVertex.Checked ? "1" : "0");
            _LISPresult += " " + (chkDrawGridFrame.Checked ? "1" : "0");
            _LISPresult += " " + ntxbElevOffsetTxSize.DoubleValue;
            _LISPresult += " " + (int)numElevOffsetTxDec.Value;
            _LISPresult += " (" + cboElevOffsetTxColor.ColorIndex + " " + cboElevOffsetTxColor.AcColor.R + " " + cboElevOffsetTxColor.AcColor.G + " " + cboElevOffsetTxColor.AcColor.B + ")";
            _LISPresult += " \"" + cboElevOffsetTxLayer.Text + "\"";
            _LISPresult += " \"" + cboElevOffsetTxStyle.Text + "\"";
            _LISPresult += rbtnStaTxAlignLeft.Checked ? " 1" : (rbtnStaTxAlignCenter.Checked ? " 2" : " 3");
            _LISPresult += " (" + ntxbPlanViewScale.DoubleValue + " " + ntxbPlanViewScaleEquals.DoubleValue + ")";
            _LISPresult += chkbStackedElevOffAnnotations.Checked ? " 1" : " 0";
            _LISPresult += " \"" + txbElevAnnotationTxPrefix.Text + "\"";
            _LISPresult += " \"" + txbElevAnnotationTxSuffix.Text + "\"";
            _LISPresult += chkbAnnotateSectHScale.Checked ? " 1" : " 0";
            _LISPresult += chkbAnnotateSectVScale.Checked ? " 1" : " 0";
            _LISPresult += " \"" + txbSectHScaleTxPrefix.Text + "\"";
            _LISPresult += " \"" + txbSectVScaleTxPrefix.Text + "\"";
            _LISPresult += " " + ntxbSectScaleTxSize.DoubleValue;
            _LISPresult += " (" + cboSectScaleTxColor.ColorIndex + " " + cboSectScaleTxColor.AcColor.R + " " + cboSectScaleTxColor.AcColor.G + " " + cboSectScaleTxColor.AcColor.B + ")";
            _LISPresult += " \"" + cboSectScaleTxLayer.Text + "\"";
            _LISPresult += " \"" + cboSectScaleTxStyle.Text + "\"";
            _LISPresult += " \"" + txbOffAnnotationTxPrefix.Text + "\"";
            _LISPresult += " \"" + txbOffAnnotationTxSuffix.Text + "\"";
            _LISPresult += ")";

            SaveOptions();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
