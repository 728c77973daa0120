namespace ZALBEZO
{
    public partial class frmCrossSectionOptions : System.Windows.Forms.Form
    {
        private void InitializeSettings()
        {
            try
            {
                InitializeInterfaceDefaults();
                AMS.Profile.Profile config = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                ntxbSectionHScale.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "HorizontalScale"), Interface._cInfoEnUS);
                ntxbSectionHScaleEquals.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "HorizontalScaleTo"), Interface._cInfoEnUS);
                ntxbSectionVScale.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "VerticalScale"), Interface._cInfoEnUS);
                ntxbSectionVScaleEquals.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "VerticalScaleTo"), Interface._cInfoEnUS);
                rbtnSectionUnitsFeet.Checked = bool.Parse((string)config.GetValue("CrossSections", "UnitsFeet"));
                rbtnSectionUnitsMeters.Checked = bool.Parse((string)config.GetValue("CrossSections", "UnitsMeters"));
                Functions.SetComboBoxColor(cboSectionColor, int.Parse((string)config.GetValue("CrossSections", "SectionColorIndex")), int.Parse((string)config.GetValue("CrossSections", "SectionColorRed")), int.Parse((string)config.GetValue("CrossSections", "SectionColorGreen")), int.Parse((string)config.GetValue("CrossSections", "SectionColorBlue")));
                cboSectionLayer.Text = (string)config.GetValue("CrossSections", "SectionLayer");
                ntxbNSectionsPerCol.IntValue = int.Parse((string)config.GetValue("CrossSections", "NumberSectPerCol"), Interface._cInfoEnUS);
                chkUpdateExistingSections.Checked = bool.Parse((string)config.GetValue("CrossSections", "UpdateExistingSections"));
                ntxbInitialStation.DoubleVal = double.Parse((string)config.GetValue("CrossSections", "StationsStart"), Interface._cInfoEnUS);
                ntxbDistBetweenStations.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "StationsDistance"), Interface._cInfoEnUS);
                txbStationPrefix.Text = (string)config.GetValue("CrossSections", "StationTextPrefix");
                ntxbStationTextSize.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "StationTextSize"), Interface._cInfoEnUS);
                numStationDecimalPlaces.Value = decimal.Parse((string)config.GetValue("CrossSections", "StationTextDecPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboStationTextColor, int.Parse((string)config.GetValue("CrossSections", "StationTextIndexColor"), Interface._cInfoEnUS), int.Parse((string)config.GetValue("CrossSections", "StationTextRed")), int.Parse((string)config.GetValue("CrossSections", "StationTextGreen")), int.Parse((string)config.GetValue("CrossSections", "StationTextBlue")));
                cboStationTextLayer.Text = (string)config.GetValue("CrossSections", "StationTexLayer");
                cboStationTextStyle.Text = (string)config.GetValue("CrossSections", "StationTextStyle");
                ntxbOffsetDistLeft.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "OffsetDistLeft"), Interface._cInfoEnUS);
                ntxbOffsetDistRight.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "OffsetDistRight"), Interface._cInfoEnUS);
                chkbAnnotateOffsetDist.Checked = bool.Parse((string)config.GetValue("CrossSections", "OffsetTxAnnotate"));
                rbtnOffsetTextHorz.Checked = bool.Parse((string)config.GetValue("CrossSections", "OffsetTxHorizontal"));
                rbtnOffsetTextVert.Checked = bool.Parse((string)config.GetValue("CrossSections", "OffsetTxVertical"));
                ntxbDistBetweenOffsetText.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "OffsetTxDistance"), Interface._cInfoEnUS);
                ntxbOffsetTextSize.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "OffsetTxSize"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboOffsetTextColor, int.Parse((string)config.GetValue("CrossSections", "OffsetTxIndexColor")), int.Parse((string)config.GetValue("CrossSections", "OffsetTxRed")), int.Parse((string)config.GetValue("CrossSections", "OffsetTxGreen")), int.Parse((string)config.GetValue("CrossSections", "OffsetTxBlue")));
                cboOffsetTextLayer.Text = (string)config.GetValue("CrossSections", "OffsetTxLayer");
                cboOffsetTextStyle.Text = (string)config.GetValue("CrossSections", "OffsetTxStyle");
                chkbAnnotateGridElevations.Checked = bool.Parse((string)config.GetValue("CrossSections", "ElevationTxAnnotate"));
                rbtnElevationTextHorz.Checked = bool.Parse((string)config.GetValue("CrossSections", "ElevationTxHorizontal"));
                rbtnElevationTextVert.Checked = bool.Parse((string)config.GetValue("CrossSections", "ElevationTxVertical"));
                ntxbDistBetweenElevationText.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "ElevationTxDist"), Interface._cInfoEnUS);
                ntxbElevationTextSize.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "ElevationTxSize"), Interface._cInfoEnUS);
                numElevationDecimalPlaces.Value = decimal.Parse((string)config.GetValue("CrossSections", "ElevationTxDecPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboElevationTextColor, int.Parse((string)config.GetValue("CrossSections", "ElevationTxIndexColor")), int.Parse((string)config.GetValue("CrossSections", "ElevationTxRed")), int.Parse((string)config.GetValue("CrossSections", "ElevationTxGreen")), int.Parse((string)config.GetValue("CrossSections", "ElevationTxBlue")));
                cboElevationTextLayer.Text = (string)config.GetValue("CrossSections", "ElevationTxLayer");
                cboElevationTextStyle.Text = (string)config.GetValue("CrossSections", "ElevationTxStyle");
                chkbDrawGrid.Checked = bool.Parse((string)config.GetValue("CrossSections", "GridDraw"));
                ntxbVertLinesSpacing.DoubleValue = int.Parse((string)config.GetValue("CrossSections", "GridVertLinesSpacing"), Interface._cInfoEnUS);
                ntxbHorzLinesSpacing.DoubleValue = int.Parse((string)config.GetValue("CrossSections", "GridHorzLinesSpacing"), Interface._cInfoEnUS);
                ntxbGapBetweenRows.IntValue = int.Parse((string)config.GetValue("CrossSections", "GridGapBetweenRows"), Interface._cInfoEnUS);
                ntxbGapBetweenCols.IntValue = int.Parse((string)config.GetValue("CrossSections", "GridGapBetweenColumns"), Interface._cInfoEnUS);
                ntxbGridPaddingLeft.DoubleValue = int.Parse((string)config.GetValue("CrossSections", "GridLeftPadding"), Interface._cInfoEnUS);
                ntxbGridPaddingRight.DoubleValue = int.Parse((string)config.GetValue("CrossSections", "GridRightPadding"), Interface._cInfoEnUS);
                ntxbGridPaddingTop.DoubleValue = int.Parse((string)config.GetValue("CrossSections", "GridTopPadding"), Interface._cInfoEnUS);
                ntxbGridPaddingBottom.DoubleValue = int.Parse((string)config.GetValue("CrossSections", "GridBottomPadding"), Interface._cInfoEnUS);
                chkTallestSectAsRef.Checked = bool.Parse((string)config.GetValue("CrossSections", "GridTakesTallestSectAsRef"));
                Functions.SetComboBoxColor(cboGridLinesColor, int.Parse((string)config.GetValue("CrossSections", "GridLinesIndexColor")), int.Parse((string)config.GetValue("CrossSections", "GridLinesRed")), int.Parse((string)config.GetValue("CrossSections", "GridLinesGreen")), int.Parse((string)config.GetValue("CrossSections", "GridLinesBlue")));
                cboGridLinesLayer.Text = (string)config.GetValue("CrossSections", "GridLinesLayer");
                Functions.SetComboBoxColor(cboGridFrameColor, int.Parse((string)config.GetValue("CrossSections", "GridFrameIndexColor")), int.Parse((string)config.GetValue("CrossSections", "GridFrameRed")), int.Parse((string)config.GetValue("CrossSections", "GridFrameGreen")), int.Parse((string)config.GetValue("CrossSections", "GridFrameBlue")));
                Functions.SetComboBoxColor(cboStationLineColor, int.Parse((string)config.GetValue("CrossSections", "StationLinesIndexColor")), int.Parse((string)config.GetValue("CrossSections", "StationLinesRed")), int.Parse((string)config.GetValue("CrossSections", "StationLinesGreen")), int.Parse((string)config.GetValue("CrossSections", "StationLinesBlue")));
                cboStationLineLayer.Text = (string)config.GetValue("CrossSections", "StationLinesLayer");
                ntxbStaLineOffsetDistLeft.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "StationLinesOffsetLeft"), Interface._cInfoEnUS);
                ntxbStaLineOffsetDistRight.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "StationLinesOffsetRight"), Interface._cInfoEnUS);
                ntxbStaLineTextSize.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "StationLinesTxSize"), Interface._cInfoEnUS);
                numStaLineTextDecimalPlaces.Value = decimal.Parse((string)config.GetValue("CrossSections", "StationLinesTxDecPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboStaLineTextColor, int.Parse((string)config.GetValue("CrossSections", "StationLinesTxIndexColor")), int.Parse((string)config.GetValue("CrossSections", "StationLinesTxRed")), int.Parse((string)config.GetValue("CrossSections", "StationLinesTxGreen")), int.Parse((string)config.GetValue("CrossSections", "StationLinesTxBlue")));
                cboStaLineTextLayer.Text = (string)config.GetValue("CrossSections", "StationLinesTxLayer");
                cboStaLineTextStyle.Text = (string)config.GetValue("CrossSections", "StationLinesTxStyle");
                chkAnnotateElevOffAtSectionCL.Checked = bool.Parse((string)config.GetValue("CrossSections", "ElevOffsetAnnotateAtCL"));
                chkAnnotateElevOffsetAtSectionEnds.Checked = bool.Parse((string)config.GetValue("CrossSections", "ElevOffsetAnnotateAtSectEnds"));
                chkAnnotateElevOffsetAtEachVertex.Checked = bool.Parse((string)config.GetValue("CrossSections", "ElevOffsetAnnotateAtEachVertex"));
                ntxbElevOffsetTxSize.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "ElevOffsetTxSize"), Interface._cInfoEnUS);
                numElevOffsetTxDec.Value = decimal.Parse((string)config.GetValue("CrossSections", "ElevOffsetTxDecPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboElevOffsetTxColor, int.Parse((string)config.GetValue("CrossSections", "ElevOffsetTxIndexColor")), int.Parse((string)config.GetValue("CrossSections", "ElevOffsetTxRed")), int.Parse((string)config.GetValue("CrossSections", "ElevOffsetTxGreen")), int.Parse((string)config.GetValue("CrossSections", "ElevOffsetTxBlue")));
                cboElevOffsetTxLayer.Text = (string)config.GetValue("CrossSections", "ElevOffsetTxLayer");
                cboElevOffsetTxStyle.Text = (string)config.GetValue("CrossSections", "ElevOffsetTxStyle");
                rbtnStaTxAlignLeft.Checked = bool.Parse((string)config.GetValue("CrossSections", "StaTxAlignmentLeft"));
                rbtnStaTxAlignCenter.Checked = bool.Parse((string)config.GetValue("CrossSections", "StaTxAlignmentCenter"));
                rbtnStaTxAlignRight.Checked = bool.Parse((string)config.GetValue("CrossSections", "StaTxAlignmentRight"));
                ntxbPlanViewScale.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "StaLinesPlanViewScale"), Interface._cInfoEnUS);
                ntxbPlanViewScaleEquals.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "StaLinesPlanViewScaleTo"), Interface._cInfoEnUS);
                chkbStackedElevOffAnnotations.Checked = bool.Parse((string)config.GetValue("CrossSections", "ElevOffAnnotationTxStacked"));
                txbElevAnnotationTxPrefix.Text = (string)config.GetValue("CrossSections", "ElevAnnotationTxPrefix");
                txbElevAnnotationTxSuffix.Text = (string)config.GetValue("CrossSections", "ElevAnnotationTxSuffix");
                txbOffAnnotationTxPrefix.Text = (string)config.GetValue("CrossSections", "OffsetAnnotationTxPrefix");
                txbOffAnnotationTxSuffix.Text = (string)config.GetValue("CrossSections", "OffsetAnnotationTxSuffix");
                chkbAnnotateSectHScale.Checked = bool.Parse((string)config.GetValue("CrossSections", "ScaleHorzAnnotate"));
                chkbAnnotateSectVScale.Checked = bool.Parse((string)config.GetValue("CrossSections", "ScaleVertAnnotate"));
                txbSectHScaleTxPrefix.Text = (string)config.GetValue("CrossSections", "ScaleHorzPrefix");
                txbSectVScaleTxPrefix.Text = (string)config.GetValue("CrossSections", "ScaleVertPrefix");
                ntxbSectScaleTxSize.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "ScaleTxSize"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cboSectScaleTxColor, int.Parse((string)config.GetValue("CrossSections", "ScaleTxColorIndex")), int.Parse((string)config.GetValue("CrossSections", "ScaleTxColorRed")), int.Parse((string)config.GetValue("CrossSections", "ScaleTxColorGreen")), int.Parse((string)config.GetValue("CrossSections", "ScaleTxColorBlue")));
                cboSectScaleTxLayer.Text = (string)config.GetValue("CrossSections", "ScaleTxLayer");
                cboSectScaleTxStyle.Text = (string)config.GetValue("CrossSections", "ScaleTxStyle");
            }
            catch
            {
            }
        }
        public string LispString
        {
            get
            {
                return _LISPresult;
            }
        }
        private void CancelButton_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        private void OffsetTxAnnotate_CheckedChanged(object sender, System.EventArgs e)
        {
            grpOffsetAnnotation.Enabled = chkbAnnotateOffsetDist.Checked;
        }
        private void IgnoreEvent(object sender, System.EventArgs e)
        {
        }
        private void IgnoreEvent2(object sender, System.EventArgs e)
        {
        }
        private void FocusGridHorzLinesSpacing(object sender, System.EventArgs e)
        {
            ntxbHorzLinesSpacing.Focus();
        }
        private void FocusHorizontalScaleTo(object sender, System.EventArgs e)
        {
            ntxbSectionHScaleEquals.Focus();
        }
        private void FocusVerticalScale(object sender, System.EventArgs e)
        {
            ntxbSectionVScale.Focus();
        }
        private void FocusVerticalScaleTo(object sender, System.EventArgs e)
        {
            ntxbSectionVScaleEquals.Focus();
        }
        private void FocusStationsDistance(object sender, System.EventArgs e)
        {
            ntxbDistBetweenStations.Focus();
        }
        private void StationTextPrefix_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                ntxbStationTextSize.Focus();
            }
        }
        private void FocusStationTextDecPlaces(object sender, System.EventArgs e)
        {
            numStationDecimalPlaces.Focus();
        }
        private void FocusOffsetDistRight(object sender, System.EventArgs e)
        {
            ntxbOffsetDistRight.Focus();
        }
        private void FocusOffsetTxSize(object sender, System.EventArgs e)
        {
            ntxbOffsetTextSize.Focus();
        }
    }
}
