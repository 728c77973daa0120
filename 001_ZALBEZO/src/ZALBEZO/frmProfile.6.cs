/*
 * Fills the profile dialog's controls from the saved settings file, and opens the dialog's help
 * topic on request. LoadFormData opens AppConfig.cfg in the application folder through the
 * AMS.Profile XML reader. It reads each entry from the "Profiles" section and converts the text to
 * a number, a boolean, a colour or plain text for one control. It must run after the controls have
 * been created. Any exception ends the load without a message, so later controls keep whatever
 * values they already had.
 */
using AMS.Profile;
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace ZALBEZO
{
	public partial class frmProfile : Form
	{
        /// <summary>
        /// Reads every entry by name from the "Profiles" section and writes it into the matching
        /// control, in a fixed order. It has no return value and reports no failure. If it runs
        /// before the designer code has created the controls, the first assignment throws and the
        /// catch below hides the error.
        /// </summary>
        private void LoadFormData()
		{
			// One try block covers every assignment, so the first failure skips all the steps
			// after it. Controls set before the failure keep their new values. A missing file, a
			// missing key, unparsable text or a value a control rejects can each stop the load
			// partway.
			try
			{
				// The file path is built by appending "\\AppConfig.cfg" to the folder returned by
				// Functions.GetAppPath. The same Profile object serves every read below.
				AMS.Profile.Profile profile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				// Each numeric parse passes Interface._cInfoEnUS as the format provider, so the
				// stored text is read with that fixed format rather than the current thread's
				// culture. The number format therefore does not depend on the user's regional
				// settings.
				this.ntxbProfileHScale.DoubleValue = double.Parse(profile.GetValue("Profiles", "HorizontalScale"), Interface._cInfoEnUS);
				this.ntxbProfileHScaleEquals.DoubleValue = double.Parse(profile.GetValue("Profiles", "HorizontalScaleTo"), Interface._cInfoEnUS);
				this.ntxbProfileVScale.DoubleValue = double.Parse(profile.GetValue("Profiles", "VerticalScale"), Interface._cInfoEnUS);
				this.ntxbProfileVScaleEquals.DoubleValue = double.Parse(profile.GetValue("Profiles", "VerticalScaleTo"), Interface._cInfoEnUS);
				// bool.Parse accepts "True" or "false" in any letter case, with surrounding
				// spaces, and throws on anything else, such as "1". With UnitsFeet "True" and
				// UnitsMeters "False", feet is checked first, and setting meters to false leaves
				// feet checked. If both radio buttons share a container and both stored values are
				// true, the later assignment wins.
				this.rbtnProfileUnitsFeet.Checked = bool.Parse(profile.GetValue("Profiles", "UnitsFeet"));
				this.rbtnProfileUnitsMeters.Checked = bool.Parse(profile.GetValue("Profiles", "UnitsMeters"));
				// Each colour is stored as four integer entries: an index plus red, green and
				// blue. All four are parsed, without a format provider, before
				// Functions.SetComboBoxColor is called. One bad component therefore stops the load
				// before the combo box is touched.
				Functions.SetComboBoxColor(this.cboProfileColor, int.Parse(profile.GetValue("Profiles", "ProfileColorIndex")), int.Parse(profile.GetValue("Profiles", "ProfileColorRed")), int.Parse(profile.GetValue("Profiles", "ProfileColorGreen")), int.Parse(profile.GetValue("Profiles", "ProfileColorBlue")));
				// Layer and style names are copied as raw text, with no parsing, so they cannot
				// throw here.
				this.cboProfileLayer.Text = profile.GetValue("Profiles", "ProfileLayer");
				this.ntxbInitialStation.DoubleVal = double.Parse(profile.GetValue("Profiles", "ProfileInitialStation"), Interface._cInfoEnUS);
				this.chkbUpdateExistingProfile.Checked = bool.Parse(profile.GetValue("Profiles", "UpdateExistingProfile"));
				this.chkbAnnotateStations.Checked = bool.Parse(profile.GetValue("Profiles", "StationTxAnnotate"));
				// The chainage and distance radio buttons are loaded in sequence, so the same
				// last-true-wins rule as for the units applies.
				this.rbtnStationFormatChainage.Checked = bool.Parse(profile.GetValue("Profiles", "StationTxFormatChainage"));
				this.rbtnStationFormatDistance.Checked = bool.Parse(profile.GetValue("Profiles", "StationTxFormatDistance"));
				this.rbtnStationTextHorz.Checked = bool.Parse(profile.GetValue("Profiles", "StationTxHorizontal"));
				this.rbtnStationTextVert.Checked = bool.Parse(profile.GetValue("Profiles", "StationTxVertical"));
				// Spacing entries go through int.Parse, so a stored value with a fraction, such as
				// "10.5", throws and ends the load here.
				this.ntxbDistBetweenStationText.IntValue = int.Parse(profile.GetValue("Profiles", "StationTxDist"), Interface._cInfoEnUS);
				this.ntxbStationTextSize.DoubleValue = double.Parse(profile.GetValue("Profiles", "StationTxSize"), Interface._cInfoEnUS);
				// The decimal-place count is parsed as a decimal and assigned to a NumericUpDown.
				// A value outside that control's Minimum and Maximum throws when assigned and
				// stops the load.
				this.numStationDecimalPlaces.Value = decimal.Parse(profile.GetValue("Profiles", "StationTxDecimalPlaces"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboStationTextColor, int.Parse(profile.GetValue("Profiles", "StationTxColorIndex")), int.Parse(profile.GetValue("Profiles", "StationTxColorRed")), int.Parse(profile.GetValue("Profiles", "StationTxColorGreen")), int.Parse(profile.GetValue("Profiles", "StationTxColorBlue")));
				this.cboStationTextLayer.Text = profile.GetValue("Profiles", "StationTxLayer");
				this.cboStationTextStyle.Text = profile.GetValue("Profiles", "StationTxStyle");
				this.chkbAnnotateElevations.Checked = bool.Parse(profile.GetValue("Profiles", "ElevTxAnnotate"));
				this.rbtnElevationTextHorz.Checked = bool.Parse(profile.GetValue("Profiles", "ElevTxHorizontal"));
				this.rbtnElevationTextVert.Checked = bool.Parse(profile.GetValue("Profiles", "ElevTxVertical"));
				this.ntxbDistBetweenElevationText.IntValue = int.Parse(profile.GetValue("Profiles", "ElevTxDist"), Interface._cInfoEnUS);
				this.ntxbElevationTextSize.DoubleValue = double.Parse(profile.GetValue("Profiles", "ElevTxSize"), Interface._cInfoEnUS);
				this.numElevationDecimalPlaces.Value = decimal.Parse(profile.GetValue("Profiles", "ElevTxDecimalPlaces"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboElevationTextColor, int.Parse(profile.GetValue("Profiles", "ElevTxColorIndex")), int.Parse(profile.GetValue("Profiles", "ElevTxColorRed")), int.Parse(profile.GetValue("Profiles", "ElevTxColorGreen")), int.Parse(profile.GetValue("Profiles", "ElevTxColorBlue")));
				this.cboElevationTextLayer.Text = profile.GetValue("Profiles", "ElevTxLayer");
				this.cboElevationTextStyle.Text = profile.GetValue("Profiles", "ElevTxStyle");
				// The grid settings come next, as a run of integer distances and paddings followed
				// by two colours. The grid frame has a colour entry but no layer entry.
				this.chkbDrawGrid.Checked = bool.Parse(profile.GetValue("Profiles", "GridDraw"));
				this.ntxbVertLinesSpacing.IntValue = int.Parse(profile.GetValue("Profiles", "GridVLinesDist"), Interface._cInfoEnUS);
				this.ntxbHorzLinesSpacing.IntValue = int.Parse(profile.GetValue("Profiles", "GridHLinesDist"), Interface._cInfoEnUS);
				this.ntxbGridPaddingLeft.IntValue = int.Parse(profile.GetValue("Profiles", "GridPaddingLeft"), Interface._cInfoEnUS);
				this.ntxbGridPaddingRight.IntValue = int.Parse(profile.GetValue("Profiles", "GridPaddingRight"), Interface._cInfoEnUS);
				this.ntxbGridPaddingTop.IntValue = int.Parse(profile.GetValue("Profiles", "GridPaddingTop"), Interface._cInfoEnUS);
				this.ntxbGridPaddingBottom.IntValue = int.Parse(profile.GetValue("Profiles", "GridPaddingBottom"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboGridLinesColor, int.Parse(profile.GetValue("Profiles", "GridLinesColorIndex")), int.Parse(profile.GetValue("Profiles", "GridLinesColorRed")), int.Parse(profile.GetValue("Profiles", "GridLinesColorGreen")), int.Parse(profile.GetValue("Profiles", "GridLinesColorBlue")));
				this.cboGridLinesLayer.Text = profile.GetValue("Profiles", "GridLinesLayer");
				Functions.SetComboBoxColor(this.cboGridFrameColor, int.Parse(profile.GetValue("Profiles", "GridFrameColorIndex")), int.Parse(profile.GetValue("Profiles", "GridFrameColorRed")), int.Parse(profile.GetValue("Profiles", "GridFrameColorGreen")), int.Parse(profile.GetValue("Profiles", "GridFrameColorBlue")));
				// The station-line block pairs a plan-view scale with its equivalent and adds left
				// and right offset distances. Like the profile scales, these are parsed as
				// doubles.
				this.chkDrawStationLines.Checked = bool.Parse(profile.GetValue("Profiles", "StaLinesDraw"));
				this.ntxbPlanViewScale.DoubleValue = double.Parse(profile.GetValue("Profiles", "StaLinesPlanViewScale"), Interface._cInfoEnUS);
				this.ntxbPlanViewScaleEquals.DoubleValue = double.Parse(profile.GetValue("Profiles", "StaLinesPlanViewScaleTo"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboStationLineColor, int.Parse(profile.GetValue("Profiles", "StaLinesColorIndex")), int.Parse(profile.GetValue("Profiles", "StaLinesColorRed")), int.Parse(profile.GetValue("Profiles", "StaLinesColorGreen")), int.Parse(profile.GetValue("Profiles", "StaLinesColorBlue")));
				this.cboStationLineLayer.Text = profile.GetValue("Profiles", "StaLinesLayer");
				this.ntxbStaLineOffsetDistLeft.DoubleValue = double.Parse(profile.GetValue("Profiles", "StaLinesOffsetDistLeft"), Interface._cInfoEnUS);
				this.ntxbStaLineOffsetDistRight.DoubleValue = double.Parse(profile.GetValue("Profiles", "StaLinesOffsetDistRight"), Interface._cInfoEnUS);
				this.ntxbStaLineTextSize.DoubleValue = double.Parse(profile.GetValue("Profiles", "StaLinesTxSize"), Interface._cInfoEnUS);
				this.numStaLineTextDecimalPlaces.Value = decimal.Parse(profile.GetValue("Profiles", "StaLinesTxDecimalPlaces"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboStaLineTextColor, int.Parse(profile.GetValue("Profiles", "StaLinesTxColorIndex")), int.Parse(profile.GetValue("Profiles", "StaLinesTxColorRed")), int.Parse(profile.GetValue("Profiles", "StaLinesTxColorGreen")), int.Parse(profile.GetValue("Profiles", "StaLinesTxColorBlue")));
				this.cboStaLineTextLayer.Text = profile.GetValue("Profiles", "StaLinesTxLayer");
				this.cboStaLineTextStyle.Text = profile.GetValue("Profiles", "StaLinesTxStyle");
				// The profile name and the elevation prefix and suffix are assigned unparsed, so
				// empty text is accepted as it stands.
				this.txbProfileName.Text = profile.GetValue("Profiles", "ProfileCaption");
				this.chkbAnnotateProfileName.Checked = bool.Parse(profile.GetValue("Profiles", "ProfileCaptionAnnotate"));
				// Of the three caption alignment buttons, the last one with a true stored value
				// stays checked, provided they share a container.
				this.rbtnProfileAnnotationTxLeft.Checked = bool.Parse(profile.GetValue("Profiles", "ProfileCaptionTxAlignmentLeft"));
				this.rbtnProfileAnnotationTxCenter.Checked = bool.Parse(profile.GetValue("Profiles", "ProfileCaptionTxAlignmentCenter"));
				this.rbtnProfileAnnotationTxRight.Checked = bool.Parse(profile.GetValue("Profiles", "ProfileCaptionTxAlignmentRight"));
				this.ntxbProfileNameTxSize.DoubleValue = double.Parse(profile.GetValue("Profiles", "ProfileCaptionTxSize"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboProfileNameTxColor, int.Parse(profile.GetValue("Profiles", "ProfileCaptionTxColorIndex")), int.Parse(profile.GetValue("Profiles", "ProfileCaptionTxColorRed")), int.Parse(profile.GetValue("Profiles", "ProfileCaptionTxColorGreen")), int.Parse(profile.GetValue("Profiles", "ProfileCaptionTxColorBlue")));
				this.cboProfileNameTxLayer.Text = profile.GetValue("Profiles", "ProfileCaptionTxLayer");
				this.cboProfileNameTxStyle.Text = profile.GetValue("Profiles", "ProfileCaptionTxStyle");
				this.chkbPlaceElevAnnotationsAtEachSta.Checked = bool.Parse(profile.GetValue("Profiles", "ElevAnnotationAtEachSta"));
				Functions.SetComboBoxColor(this.cboElevAnnotationLineColor, int.Parse(profile.GetValue("Profiles", "ElevAnnotationLineColorIndex")), int.Parse(profile.GetValue("Profiles", "ElevAnnotationLineColorRed")), int.Parse(profile.GetValue("Profiles", "ElevAnnotationLineColorGreen")), int.Parse(profile.GetValue("Profiles", "ElevAnnotationLineColorBlue")));
				this.cboElevAnnotationLineLayer.Text = profile.GetValue("Profiles", "ElevAnnotationLineLayer");
				// Prefix and suffix text are copied straight into the text boxes.
				this.txbElevAnnotationTxPrefix.Text = profile.GetValue("Profiles", "ElevAnnotationTxPrefix");
				this.txbElevAnnotationTxSuffix.Text = profile.GetValue("Profiles", "ElevAnnotationTxSuffix");
				this.ntxbElevAnnotationTxSize.DoubleValue = double.Parse(profile.GetValue("Profiles", "ElevAnnotationTxSize"), Interface._cInfoEnUS);
				this.numElevAnnotationDecPlaces.Value = decimal.Parse(profile.GetValue("Profiles", "ElevAnnotationTxDecimalPlaces"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboElevAnnotationTxColor, int.Parse(profile.GetValue("Profiles", "ElevAnnotationTxColorIndex")), int.Parse(profile.GetValue("Profiles", "ElevAnnotationTxColorRed")), int.Parse(profile.GetValue("Profiles", "ElevAnnotationTxColorGreen")), int.Parse(profile.GetValue("Profiles", "ElevAnnotationTxColorBlue")));
				this.cboElevAnnotationTxLayer.Text = profile.GetValue("Profiles", "ElevAnnotationTxLayer");
				this.cboElevAnnotationTxStyle.Text = profile.GetValue("Profiles", "ElevAnnotationTxStyle");
				// The horizontal and vertical scale annotations are switched on separately. Both
				// share a single size, colour, layer and style, all loaded into the
				// horizontal-scale controls.
				this.chkbAnnotateProfileHScale.Checked = bool.Parse(profile.GetValue("Profiles", "ScaleHorzAnnotate"));
				this.chkbAnnotateProfileVScale.Checked = bool.Parse(profile.GetValue("Profiles", "ScaleVertAnnotate"));
				this.txbProfileHScaleTxPrefix.Text = profile.GetValue("Profiles", "ScaleHorzPrefix");
				this.txbProfileVScaleTxPrefix.Text = profile.GetValue("Profiles", "ScaleVertPrefix");
				// ScaleTxSize fills only the horizontal-scale size box, so no separate vertical
				// size is read.
				this.ntxbProfileHScaleTxSize.DoubleValue = double.Parse(profile.GetValue("Profiles", "ScaleTxSize"), Interface._cInfoEnUS);
				Functions.SetComboBoxColor(this.cboProfileHScaleTxColor, int.Parse(profile.GetValue("Profiles", "ScaleTxColorIndex")), int.Parse(profile.GetValue("Profiles", "ScaleTxColorRed")), int.Parse(profile.GetValue("Profiles", "ScaleTxColorGreen")), int.Parse(profile.GetValue("Profiles", "ScaleTxColorBlue")));
				this.cboProfileHScaleTxLayer.Text = profile.GetValue("Profiles", "ScaleTxLayer");
				this.cboProfileHScaleTxStyle.Text = profile.GetValue("Profiles", "ScaleTxStyle");
			}
			catch
			{
			}
		}

        /// <summary>
        /// Each time the dialog loads, the help file registered on the shared help provider opens
        /// at the topic for this dialog.
        /// (The layout wires it to the Help button, button1, so the topic opens when Help is pressed.)
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
		{
			// Help.ShowHelp opens the help file named by the shared provider's HelpNamespace, with
			// the dialog as parent. Because HelpNavigator.TopicId is used, the string "120" is
			// looked up as a topic ID rather than as a keyword.
			System.Windows.Forms.Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "120");
		}
	}
}
