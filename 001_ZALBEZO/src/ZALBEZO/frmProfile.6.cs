using AMS.Profile;
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace ZALBEZO
{
	public partial class frmProfile : Form
	{
        private void LoadFormData()
		{
			try
			{
				// Every value below is read from the "Profiles" section of AppConfig.cfg in the
				// application folder. The controls are filled strictly in this order. If any key
				// is missing or unparsable, the exception ends the whole load at that point.
				// Controls set before it keep the file's values, and every later control keeps its
				// designer default.
				AMS.Profile.Profile profile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				// Decimal values are parsed with the en-US culture, so the file must use '.' as
				// the decimal separator whatever the machine's regional settings are. For example,
				// "0.5" reads as one half, and "0,5" fails the parse and stops the load.
				this.scaFullScale.DoubleValue = double.Parse(profile.GetValue("Profiles", "HorizontalScale"), Interface._cInfoEnUS);
				this.scaFullScaleTo.DoubleValue = double.Parse(profile.GetValue("Profiles", "HorizontalScaleTo"), Interface._cInfoEnUS);
				this.scaVerticalScale.DoubleValue = double.Parse(profile.GetValue("Profiles", "VerticalScale"), Interface._cInfoEnUS);
				this.scaVerticalScaleTo.DoubleValue = double.Parse(profile.GetValue("Profiles", "VerticalScaleTo"), Interface._cInfoEnUS);
				// bool.Parse accepts only "True" or "False", in any letter case and with
				// surrounding spaces allowed. Any other text, such as "1" or "yes", throws and
				// ends the load here.
				this.optUnitsFeet.Checked = bool.Parse(profile.GetValue("Profiles", "UnitsFeet"));
				// Checking one radio button unchecks its siblings in the same container, and a
				// false value does not check the other option. If both keys are true, this later
				// line wins. If both are false, neither option is checked.
				this.optUnitsMeters.Checked = bool.Parse(profile.GetValue("Profiles", "UnitsMeters"));
				// Each colour takes an index plus separate red, green and blue components.
				// int.Parse here uses the current culture rather than en-US, unlike the numeric
				// fields.
				Functions.SetComboBoxColor(this.cboProfileBarLintColor, int.Parse(profile.GetValue("Profiles", "ProfileColorIndex")), int.Parse(profile.GetValue("Profiles", "ProfileColorRed")), int.Parse(profile.GetValue("Profiles", "ProfileColorGreen")), int.Parse(profile.GetValue("Profiles", "ProfileColorBlue")));
				// Layer and style names are assigned as raw text and are not checked against any
				// list. An empty value leaves the box blank rather than failing.
				this.cboProfileBarLayer.Text = profile.GetValue("Profiles", "ProfileLayer");
				this.edtInitialStation.DoubleVal = double.Parse(profile.GetValue("Profiles", "ProfileInitialStation"), Interface._cInfoEnUS);
				this.chkUpdateExProfile.Checked = bool.Parse(profile.GetValue("Profiles", "UpdateExistingProfile"));
				this.chkStaAnnotate.Checked = bool.Parse(profile.GetValue("Profiles", "StationTxAnnotate"));
				// As with units, the second radio of each pair overrides the first when both are
				// stored as true.
				this.optStaFormatChainage.Checked = bool.Parse(profile.GetValue("Profiles", "StationTxFormatChainage"));
				this.optStaFormatDistance.Checked = bool.Parse(profile.GetValue("Profiles", "StationTxFormatDistance"));
				this.optStaHorizontal.Checked = bool.Parse(profile.GetValue("Profiles", "StationTxHorizontal"));
				this.optStaVertical.Checked = bool.Parse(profile.GetValue("Profiles", "StationTxVertical"));
				this.intStaDistance.IntValue = int.Parse(profile.GetValue("Profiles", "StationTxDist"), Interface._cInfoEnUS);
				this.scaStaTextSize.DoubleValue = double.Parse(profile.GetValue("Profiles", "StationTxSize"), Interface._cInfoEnUS);
				// Assigning NumericUpDown.Value throws when the parsed number lies outside the
				// control's Minimum to Maximum range. That throw aborts the remaining fields just
				// like a parse error.
				this.intStaPrecision.Value = decimal.Parse(profile.GetValue("Profiles", "StationTxDecimalPlaces"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboStaLabelsColor, int.Parse(profile.GetValue("Profiles", "StationTxColorIndex")), int.Parse(profile.GetValue("Profiles", "StationTxColorRed")), int.Parse(profile.GetValue("Profiles", "StationTxColorGreen")), int.Parse(profile.GetValue("Profiles", "StationTxColorBlue")));
				this.cboStaLabelsLayer.Text = profile.GetValue("Profiles", "StationTxLayer");
				this.cboStaLabelsStyle.Text = profile.GetValue("Profiles", "StationTxStyle");
				this.chkEleAnnotate.Checked = bool.Parse(profile.GetValue("Profiles", "ElevTxAnnotate"));
				this.optEleHorizontal.Checked = bool.Parse(profile.GetValue("Profiles", "ElevTxHorizontal"));
				this.optEleVertical.Checked = bool.Parse(profile.GetValue("Profiles", "ElevTxVertical"));
				this.intEleDistance.IntValue = int.Parse(profile.GetValue("Profiles", "ElevTxDist"), Interface._cInfoEnUS);
				this.scaEleTextSize.DoubleValue = double.Parse(profile.GetValue("Profiles", "ElevTxSize"), Interface._cInfoEnUS);
				this.intElePrecision.Value = decimal.Parse(profile.GetValue("Profiles", "ElevTxDecimalPlaces"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboEleLabelsColor, int.Parse(profile.GetValue("Profiles", "ElevTxColorIndex")), int.Parse(profile.GetValue("Profiles", "ElevTxColorRed")), int.Parse(profile.GetValue("Profiles", "ElevTxColorGreen")), int.Parse(profile.GetValue("Profiles", "ElevTxColorBlue")));
				this.cboEleLabelsLayer.Text = profile.GetValue("Profiles", "ElevTxLayer");
				this.cboEleLabelsStyle.Text = profile.GetValue("Profiles", "ElevTxStyle");
				this.chkGridDraw.Checked = bool.Parse(profile.GetValue("Profiles", "GridDraw"));
				this.intGridVertLinesDistance.IntValue = int.Parse(profile.GetValue("Profiles", "GridVLinesDist"), Interface._cInfoEnUS);
				this.intGridHorzLinesDistance.IntValue = int.Parse(profile.GetValue("Profiles", "GridHLinesDist"), Interface._cInfoEnUS);
				this.intGridPaddingLeft.IntValue = int.Parse(profile.GetValue("Profiles", "GridPaddingLeft"), Interface._cInfoEnUS);
				this.intGridPaddingRight.IntValue = int.Parse(profile.GetValue("Profiles", "GridPaddingRight"), Interface._cInfoEnUS);
				this.intGridPaddingTop.IntValue = int.Parse(profile.GetValue("Profiles", "GridPaddingTop"), Interface._cInfoEnUS);
				this.intGridPaddingBottom.IntValue = int.Parse(profile.GetValue("Profiles", "GridPaddingBottom"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboGridLinesLintColor, int.Parse(profile.GetValue("Profiles", "GridLinesColorIndex")), int.Parse(profile.GetValue("Profiles", "GridLinesColorRed")), int.Parse(profile.GetValue("Profiles", "GridLinesColorGreen")), int.Parse(profile.GetValue("Profiles", "GridLinesColorBlue")));
				this.cboGridLinesLayer.Text = profile.GetValue("Profiles", "GridLinesLayer");
				Functions.SetComboBoxColor(this.cboGridFrameLineColor, int.Parse(profile.GetValue("Profiles", "GridFrameColorIndex")), int.Parse(profile.GetValue("Profiles", "GridFrameColorRed")), int.Parse(profile.GetValue("Profiles", "GridFrameColorGreen")), int.Parse(profile.GetValue("Profiles", "GridFrameColorBlue")));
				this.chkDrawProfileOnPlan.Checked = bool.Parse(profile.GetValue("Profiles", "StaLinesDraw"));
				this.scaProfileOnPlanScale.DoubleValue = double.Parse(profile.GetValue("Profiles", "StaLinesPlanViewScale"), Interface._cInfoEnUS);
				this.scaProfileOnPlanScaleTo.DoubleValue = double.Parse(profile.GetValue("Profiles", "StaLinesPlanViewScaleTo"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboStaLinesColor, int.Parse(profile.GetValue("Profiles", "StaLinesColorIndex")), int.Parse(profile.GetValue("Profiles", "StaLinesColorRed")), int.Parse(profile.GetValue("Profiles", "StaLinesColorGreen")), int.Parse(profile.GetValue("Profiles", "StaLinesColorGreen")));
				this.cboStaLinesLayer.Text = profile.GetValue("Profiles", "StaLinesLayer");
				this.scaStaLinesOffsetLeft.DoubleValue = double.Parse(profile.GetValue("Profiles", "StaLinesOffsetDistLeft"), Interface._cInfoEnUS);
				this.scaStaLinesOffsetRight.DoubleValue = double.Parse(profile.GetValue("Profiles", "StaLinesOffsetDistRight"), Interface._cInfoEnUS);
				this.scaStaLinesTxSize.DoubleValue = double.Parse(profile.GetValue("Profiles", "StaLinesTxSize"), Interface._cInfoEnUS);
				this.intStaLinesTxPrecision.Value = decimal.Parse(profile.GetValue("Profiles", "StaLinesTxDecimalPlaces"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboStaLinesTxColor, int.Parse(profile.GetValue("Profiles", "StaLinesTxColorIndex")), int.Parse(profile.GetValue("Profiles", "StaLinesTxColorRed")), int.Parse(profile.GetValue("Profiles", "StaLinesTxColorGreen")), int.Parse(profile.GetValue("Profiles", "StaLinesTxColorBlue")));
				this.cboStaLinesTxLayer.Text = profile.GetValue("Profiles", "StaLinesTxLayer");
				this.cboStaLinesTxStyle.Text = profile.GetValue("Profiles", "StaLinesTxStyle");
				this.txtProfileCaption.Text = profile.GetValue("Profiles", "ProfileCaption");
				this.chkProfileCaptionAnnotate.Checked = bool.Parse(profile.GetValue("Profiles", "ProfileCaptionAnnotate"));
				// There are three alignment options, and the last one stored as true ends up
				// checked.
				this.optProfileCaptionAlignLeft.Checked = bool.Parse(profile.GetValue("Profiles", "ProfileCaptionTxAlignmentLeft"));
				this.optProfileCaptionAlignCenter.Checked = bool.Parse(profile.GetValue("Profiles", "ProfileCaptionTxAlignmentCenter"));
				this.optProfileCaptionAlignRight.Checked = bool.Parse(profile.GetValue("Profiles", "ProfileCaptionTxAlignmentRight"));
				this.scaProfileCaptionTxSize.DoubleValue = double.Parse(profile.GetValue("Profiles", "ProfileCaptionTxSize"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboProfileCaptionTxColor, int.Parse(profile.GetValue("Profiles", "ProfileCaptionTxColorIndex")), int.Parse(profile.GetValue("Profiles", "ProfileCaptionTxColorRed")), int.Parse(profile.GetValue("Profiles", "ProfileCaptionTxColorGreen")), int.Parse(profile.GetValue("Profiles", "ProfileCaptionTxColorBlue")));
				this.cboProfileCaptionTxLayer.Text = profile.GetValue("Profiles", "ProfileCaptionTxLayer");
				this.cboProfileCaptionTxStyle.Text = profile.GetValue("Profiles", "ProfileCaptionTxStyle");
				this.chkElevAnnotAtEachSta.Checked = bool.Parse(profile.GetValue("Profiles", "ElevAnnotationAtEachSta"));
				Functions.SetComboBoxColor(this.cboElevAnnotAtEachStaLineColor, int.Parse(profile.GetValue("Profiles", "ElevAnnotationLineColorIndex")), int.Parse(profile.GetValue("Profiles", "ElevAnnotationLineColorRed")), int.Parse(profile.GetValue("Profiles", "ElevAnnotationLineColorGreen")), int.Parse(profile.GetValue("Profiles", "ElevAnnotationLineColorBlue")));
				this.cboElevAnnotAtEachStaLineLayer.Text = profile.GetValue("Profiles", "ElevAnnotationLineLayer");
				// Prefix and suffix texts are taken verbatim, including leading or trailing
				// spaces, because nothing trims them.
				this.txtElevAnnotAtEachStaTxtPrefix.Text = profile.GetValue("Profiles", "ElevAnnotationTxPrefix");
				this.txtElevAnnotAtEachStaTxtSuffix.Text = profile.GetValue("Profiles", "ElevAnnotationTxSuffix");
				this.scaElevAnnotAtEachStaTxSize.DoubleValue = double.Parse(profile.GetValue("Profiles", "ElevAnnotationTxSize"), Interface._cInfoEnUS);
				this.intElevAnnotAtEachStaTxPrecision.Value = decimal.Parse(profile.GetValue("Profiles", "ElevAnnotationTxDecimalPlaces"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboElevAnnotAtEachStaTxColor, int.Parse(profile.GetValue("Profiles", "ElevAnnotationTxColorIndex")), int.Parse(profile.GetValue("Profiles", "ElevAnnotationTxColorRed")), int.Parse(profile.GetValue("Profiles", "ElevAnnotationTxColorGreen")), int.Parse(profile.GetValue("Profiles", "ElevAnnotationTxColorBlue")));
				this.cboElevAnnotAtEachStaTxLayer.Text = profile.GetValue("Profiles", "ElevAnnotationTxLayer");
				this.cboElevAnnotAtEachStaTxStyle.Text = profile.GetValue("Profiles", "ElevAnnotationTxStyle");
				this.chkScaHorzAnnotate.Checked = bool.Parse(profile.GetValue("Profiles", "ScaleHorzAnnotate"));
				this.chkScaVertAnnotate.Checked = bool.Parse(profile.GetValue("Profiles", "ScaleVertAnnotate"));
				this.txtScaHorzText.Text = profile.GetValue("Profiles", "ScaleHorzPrefix");
				this.txtScaVertText.Text = profile.GetValue("Profiles", "ScaleVertPrefix");
				this.scaScaleTxSize.DoubleValue = double.Parse(profile.GetValue("Profiles", "ScaleTxSize"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboScaleTxColor, int.Parse(profile.GetValue("Profiles", "ScaleTxColorIndex")), int.Parse(profile.GetValue("Profiles", "ScaleTxColorRed")), int.Parse(profile.GetValue("Profiles", "ScaleTxColorGreen")), int.Parse(profile.GetValue("Profiles", "ScaleTxColorBlue")));
				this.cboScaleTxLayer.Text = profile.GetValue("Profiles", "ScaleTxLayer");
				this.cboScaleTxStyle.Text = profile.GetValue("Profiles", "ScaleTxStyle");
			}
			catch
			{
			}
		}

        /// <summary>
        /// Each time the dialog loads, the help file registered on the shared help provider opens
        /// at the topic for this dialog.
        /// </summary>
        private void frmProfile_Load(object sender, EventArgs e)
		{
			System.Windows.Forms.Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "120");
		}
	}
}
