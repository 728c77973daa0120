/*
 * Handles events on the cross-section options dialog, a partial Form class. A units radio choice
 * switches every distance, scale and text-size caption between feet/inches and meters/millimeters,
 * and tells the initial-station box which unit mode to use. Enter-key handlers move focus through
 * the grid padding boxes in the order left, right, top, bottom, and the Help button opens a help
 * topic. TranslateForm relabels the form from the loaded message document. It also writes the
 * feet/inches captions to the same unit labels the radio handler sets, so whichever of the two
 * runs last decides what those labels show.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ZALBEZO
{
    public partial class frmCrossSectionOptions : Form
    {
        /// <summary>
        /// Reads only rbtnSectionUnitsFeet.Checked, so the feet button's state alone picks the
        /// branch: when it is checked the English captions apply, and in every other case the
        /// metric ones do. Each caption comes from Functions.GetTranslatedMessage with a message
        /// number and an English string. Distances use message 94 ("ft.") or 355 ("m."), text sizes
        /// use 42 ("inches") or 347 ("mm."), and the scale prompts use 95 or 354. Only captions and
        /// one unit flag change here; numbers already typed in the boxes are not converted.
        /// </summary>
        private void rbtnSectionUnits_CheckedChanged(object sender, System.EventArgs e) {
            if (rbtnSectionUnitsFeet.Checked)//If English Units
            {
                // Chained assignment gives the horizontal and vertical scale prompts the same
                // text, so the pair reads as "inch equals: ... ft." beside the scale value.
                lblSectionHScale.Text = lblSectionVScale.Text = Functions.GetTranslatedMessage(95, "inch equals:");
                lblSectionHScaleUnit.Text = lblSectionVScaleUnit.Text = Functions.GetTranslatedMessage(94, "ft.");
                // The initial-station box is the only input told its unit mode directly; every
                // other field only has its neighbouring caption relabelled.
                ntxbInitialStation.UnitsFeet = true;
                lblStationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(94, "ft.");
                // Text sizes take the inch caption (42) while the distance fields around them take
                // the foot caption (94), so the two kinds of field are labelled in different units
                // even within the English branch.
                lblStationTextSizeUnits.Text = Functions.GetTranslatedMessage(42, "inches");
                lblOffsetTextSize.Text = Functions.GetTranslatedMessage(42, "inches");
                lblElevationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(94, "ft.");
                lblElevationTextSizeUnits.Text = Functions.GetTranslatedMessage(42, "inches");
                lblGridVLinesSpacingUnit.Text = lblGridHLinesSpacingUnit.Text = Functions.GetTranslatedMessage(94, "ft.");
                lblGapBetweenRowsUnit.Text = lblGapBetweenColsUnits.Text = Functions.GetTranslatedMessage(94, "ft.");
                // One chained statement sets all four grid padding captions, so the four sides
                // always show the same unit.
                lblGridPaddingLeftUnit.Text = lblGridPaddingRightUnit.Text = lblGridPaddingTopUnit.Text = lblGridPaddingBottomUnit.Text = Functions.GetTranslatedMessage(94, "ft.");
                lblStaLineOffsetDistLefttUnit.Text = lblStaLineOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(94, "ft.");
                lblStaLineTextSizeUnit.Text = Functions.GetTranslatedMessage(42, "inches");
                lblOffsetDistLeftUnit.Text = lblOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(94, "ft.");
                lblDistBetweenOffsetTextUnit.Text = Functions.GetTranslatedMessage(94, "ft.");
                // The plan view scale uses the same prompt and unit messages as the section
                // scales, so both scales read alike.
                lblPlanViewScaleEquals.Text = Functions.GetTranslatedMessage(95, "inch equals:");
                lblPlanViewScaleUnits.Text = Functions.GetTranslatedMessage(94, "ft.");
                lblElevOffAnnotTxSizeUnits.Text = lblSectionScaleTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "inches");
            }
            else//If Metric Units
            {
                // Metric counterpart of the English branch, line for line: 354 replaces 95, 355
                // replaces 94 and 347 replaces 42, covering the same labels in the same order.
                lblSectionHScale.Text = lblSectionVScale.Text = Functions.GetTranslatedMessage(354, "meter equals:");
                lblSectionHScaleUnit.Text = lblSectionVScaleUnit.Text = Functions.GetTranslatedMessage(355, "m.");
                // Clears the feet flag on the initial-station box, the metric mirror of setting it
                // in the English branch.
                ntxbInitialStation.UnitsFeet = false;
                lblStationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(355, "m.");
                // Text sizes switch to millimeters while distances switch to meters, matching the
                // inches/feet split in the English branch.
                lblStationTextSizeUnits.Text = Functions.GetTranslatedMessage(347, "mm.");
                lblOffsetTextSize.Text = Functions.GetTranslatedMessage(347, "mm.");
                lblElevationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(355, "m.");
                lblElevationTextSizeUnits.Text = Functions.GetTranslatedMessage(347, "mm.");
                lblGridVLinesSpacingUnit.Text = lblGridHLinesSpacingUnit.Text = Functions.GetTranslatedMessage(355, "m.");
                lblGapBetweenRowsUnit.Text = lblGapBetweenColsUnits.Text = Functions.GetTranslatedMessage(355, "m.");
                lblGridPaddingLeftUnit.Text = lblGridPaddingRightUnit.Text = lblGridPaddingTopUnit.Text = lblGridPaddingBottomUnit.Text = Functions.GetTranslatedMessage(355, "m.");
                lblStaLineOffsetDistLefttUnit.Text = lblStaLineOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(355, "m.");
                lblStaLineTextSizeUnit.Text = Functions.GetTranslatedMessage(347, "mm.");
                lblOffsetDistLeftUnit.Text = lblOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(355, "m.");
                lblDistBetweenOffsetTextUnit.Text = Functions.GetTranslatedMessage(355, "m.");
                lblPlanViewScaleEquals.Text = Functions.GetTranslatedMessage(354, "meter equals:");
                lblPlanViewScaleUnits.Text = Functions.GetTranslatedMessage(355, "m.");
                // Both annotation text-size captions share one metric unit string through the
                // chained assignment.
                lblElevOffAnnotTxSizeUnits.Text = lblSectionScaleTxSizeUnits.Text = Functions.GetTranslatedMessage(347, "mm.");                
            }
        }
        /// <summary>
        /// Pressing Enter in the left padding box moves focus to the right padding box, the first
        /// step of the left, right, top, bottom order.
        /// </summary>
        private void ntxbGridPaddingLeft_EnterKeyPressed(object sender, System.EventArgs e) {
            ntxbGridPaddingRight.Focus();
        }
        /// <summary>
        /// Continues the chain from the right padding box to the top padding box.
        /// </summary>
        private void ntxbGridPaddingRight_EnterKeyPressed(object sender, System.EventArgs e) {
            ntxbGridPaddingTop.Focus();
        }
        /// <summary>
        /// Moves focus from the top padding box to the bottom padding box, the last of the four
        /// padding fields.
        /// </summary>
        private void ntxbGridPaddingTop_EnterKeyPressed(object sender, System.EventArgs e) {
            ntxbGridPaddingBottom.Focus();
        }
        private void groupBox16_Enter(object sender, System.EventArgs e) {
        }
        /// <summary>
        /// Opens topic id "100" from the help file named by Functions._helpProv.HelpNamespace, with
        /// this form as the parent window. HelpNavigator.TopicId makes the string be read as a
        /// topic id, not as a keyword.
        /// </summary>
        private void btnHelp_Click(object sender, System.EventArgs e) {
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "100");
        }
        /// <summary>
        /// Has an empty body, so any event routed here is handled with no effect.
        /// </summary>
        private void IgnoreEvent3(object sender, System.EventArgs e) {
        }
        /// <summary>
        /// Relabels every visible control from message numbers. It passes "" as the second argument
        /// of each call, unlike the unit handler, which passes English strings.
        /// </summary>
        private void TranslateForm()
        {
            // When no message document is loaded, the method does nothing and the captions set in
            // the designer stay as they are.
            if (Interface._messageDoc != null)
            {
                // Suspends layout so the many Text changes below do not each trigger a relayout;
                // the matching ResumeLayout(false) at the end restores layout without forcing an
                // immediate pass.
                this.SuspendLayout();
                #region Language
                this.Text = Functions.GetTranslatedMessage(43, "");
                this.btnAccept.Text = Functions.GetTranslatedMessage(5, "");
                this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
                this.btnHelp.Text = Functions.GetTranslatedMessage(8, "");
                this.chkAnnotateElevOffAtSectionCL.Text = Functions.GetTranslatedMessage(44, "");
                this.chkAnnotateElevOffsetAtEachVertex.Text = Functions.GetTranslatedMessage(45, "");
                this.chkAnnotateElevOffsetAtSectionEnds.Text = Functions.GetTranslatedMessage(46, "");
                this.chkbAnnotateGridElevations.Text = Functions.GetTranslatedMessage(47, "");
                this.chkbAnnotateOffsetDist.Text = Functions.GetTranslatedMessage(48, "");
                this.chkbAnnotateSectHScale.Text = Functions.GetTranslatedMessage(49, "");
                this.chkbAnnotateSectVScale.Text = Functions.GetTranslatedMessage(50, "");
                this.chkbDrawGrid.Text = Functions.GetTranslatedMessage(51, "");
                this.chkbStackedElevOffAnnotations.Text = Functions.GetTranslatedMessage(36, "");
                this.chkDrawGridFrame.Text = Functions.GetTranslatedMessage(52, "");
                this.chkTallestSectAsRef.Text = Functions.GetTranslatedMessage(53, "");
                this.chkUpdateExistingSections.Text = Functions.GetTranslatedMessage(54, "");
                // Some message numbers are shared by several controls, for example 56 for
                // groupBox10 and groupBox4 and 63 for groupBox6 and groupBox7, so these captions
                // change together when the message text changes.
                this.groupBox1.Text = Functions.GetTranslatedMessage(55, "");
                this.groupBox10.Text = Functions.GetTranslatedMessage(56, "");
                this.groupBox11.Text = Functions.GetTranslatedMessage(57, "");
                this.groupBox12.Text = Functions.GetTranslatedMessage(58, "");
                this.groupBox13.Text = Functions.GetTranslatedMessage(59, "");
                this.groupBox16.Text = Functions.GetTranslatedMessage(60, "");
                this.groupBox2.Text = Functions.GetTranslatedMessage(61, "");
                this.groupBox3.Text = Functions.GetTranslatedMessage(62, "");
                this.groupBox4.Text = Functions.GetTranslatedMessage(56, "");
                this.groupBox5.Text = Functions.GetTranslatedMessage(37, "");
                this.groupBox6.Text = Functions.GetTranslatedMessage(63, "");
                this.groupBox7.Text = Functions.GetTranslatedMessage(63, "");
                this.groupBox8.Text = Functions.GetTranslatedMessage(64, "");
                this.groupBox9.Text = Functions.GetTranslatedMessage(65, "");
                this.grpElevationAnnotations.Text = Functions.GetTranslatedMessage(37, "");
                this.grpGrid.Text = Functions.GetTranslatedMessage(66, "");
                this.grpOffsetAnnotation.Text = Functions.GetTranslatedMessage(67, "");
                this.grpStationAnnotations.Text = Functions.GetTranslatedMessage(68, "");
                // Repeated numbers such as 20, 21, 22, 23 and 25 label matching fields in
                // different group boxes, so labels in the same role read the same in every group.
                this.label1.Text = Functions.GetTranslatedMessage(20, "");
                this.label10.Text = Functions.GetTranslatedMessage(69, "");
                this.label11.Text = Functions.GetTranslatedMessage(21, "");
                this.label12.Text = Functions.GetTranslatedMessage(22, "");
                this.label13.Text = Functions.GetTranslatedMessage(23, "");
                this.label14.Text = Functions.GetTranslatedMessage(70, "");
                this.label15.Text = Functions.GetTranslatedMessage(20, "");
                this.label16.Text = Functions.GetTranslatedMessage(23, "");
                this.label17.Text = Functions.GetTranslatedMessage(22, "");
                this.label18.Text = Functions.GetTranslatedMessage(21, "");
                this.label19.Text = Functions.GetTranslatedMessage(22, "");
                this.label2.Text = Functions.GetTranslatedMessage(71, "");
                this.label20.Text = Functions.GetTranslatedMessage(25, "");
                this.label21.Text = Functions.GetTranslatedMessage(72, "");
                this.label22.Text = Functions.GetTranslatedMessage(73, "");
                this.label23.Text = Functions.GetTranslatedMessage(21, "");
                this.label24.Text = Functions.GetTranslatedMessage(76, "");
                this.label25.Text = Functions.GetTranslatedMessage(20, "");
                this.label26.Text = Functions.GetTranslatedMessage(23, "");
                this.label27.Text = Functions.GetTranslatedMessage(22, "");
                this.label28.Text = Functions.GetTranslatedMessage(21, "");
                this.label29.Text = Functions.GetTranslatedMessage(25, "");
                this.label3.Text = Functions.GetTranslatedMessage(75, "");
                this.label30.Text = Functions.GetTranslatedMessage(76, "");
                this.label31.Text = Functions.GetTranslatedMessage(77, "");
                this.label32.Text = Functions.GetTranslatedMessage(78, "");
                this.label33.Text = Functions.GetTranslatedMessage(71, "");
                this.label34.Text = Functions.GetTranslatedMessage(80, "");
                this.label35.Text = Functions.GetTranslatedMessage(81, "");
                this.label36.Text = Functions.GetTranslatedMessage(82, "");
                this.label37.Text = Functions.GetTranslatedMessage(83, "");
                this.label38.Text = Functions.GetTranslatedMessage(84, "");
                this.label39.Text = Functions.GetTranslatedMessage(85, "");
                this.label4.Text = Functions.GetTranslatedMessage(80, "");
                this.label40.Text = Functions.GetTranslatedMessage(87, "");
                this.label41.Text = Functions.GetTranslatedMessage(88, "");
                this.label42.Text = Functions.GetTranslatedMessage(89, "");
                this.label43.Text = Functions.GetTranslatedMessage(20, "");
                this.label44.Text = Functions.GetTranslatedMessage(23, "");
                this.label46.Text = Functions.GetTranslatedMessage(25, "");
                this.label47.Text = Functions.GetTranslatedMessage(38, "");
                this.label48.Text = Functions.GetTranslatedMessage(71, "");
                this.label49.Text = Functions.GetTranslatedMessage(22, "");
                this.label5.Text = Functions.GetTranslatedMessage(90, "");
                this.label50.Text = Functions.GetTranslatedMessage(21, "");
                this.label51.Text = Functions.GetTranslatedMessage(39, "");
                this.label52.Text = Functions.GetTranslatedMessage(25, "");
                this.label53.Text = Functions.GetTranslatedMessage(91, "");
                this.label54.Text = Functions.GetTranslatedMessage(92, "");
                this.label55.Text = Functions.GetTranslatedMessage(80, "");
                this.label56.Text = Functions.GetTranslatedMessage(23, "");
                this.label57.Text = Functions.GetTranslatedMessage(22, "");
                this.label58.Text = Functions.GetTranslatedMessage(21, "");
                this.label59.Text = Functions.GetTranslatedMessage(25, "");
                this.label6.Text = Functions.GetTranslatedMessage(20, "");
                this.label60.Text = Functions.GetTranslatedMessage(40, "");
                this.label61.Text = Functions.GetTranslatedMessage(41, "");
                this.label7.Text = Functions.GetTranslatedMessage(25, "");
                this.label8.Text = Functions.GetTranslatedMessage(93, "");
                this.label9.Text = Functions.GetTranslatedMessage(23, "");
                // Every unit label from here to the station labels gets the English message
                // numbers (94, 42) whatever radio button is checked. If metric is selected,
                // rbtnSectionUnits_CheckedChanged must run after this method for the metric
                // captions to appear.
                this.lblDistBetweenOffsetTextUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblElevationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(94, "");
                this.lblElevationTextSizeUnits.Text = Functions.GetTranslatedMessage(42, "");
                this.lblElevOffAnnotTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "");
                this.lblGapBetweenColsUnits.Text = Functions.GetTranslatedMessage(94, "");
                this.lblGapBetweenRowsUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblGridHLinesSpacingUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblGridPaddingBottomUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblGridPaddingLeftUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblGridPaddingRightUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblGridPaddingTopUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblGridVLinesSpacingUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblOffsetDistLeftUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblOffsetTextSize.Text = Functions.GetTranslatedMessage(42, "");
                this.lblPlanViewScaleEquals.Text = Functions.GetTranslatedMessage(95, "");
                this.lblPlanViewScaleUnits.Text = Functions.GetTranslatedMessage(94, "");
                // Both scale prompts use message 96 here, while the unit handler uses 95 or 354
                // for the same two labels, so their final text depends on which method ran last.
                this.lblSectionHScale.Text = Functions.GetTranslatedMessage(96, "");
                this.lblSectionHScaleUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblSectionScaleTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "");
                this.lblSectionVScale.Text = Functions.GetTranslatedMessage(96, "");
                this.lblSectionVScaleUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblStaLineOffsetDistLefttUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblStaLineOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblStaLineTextSizeUnit.Text = Functions.GetTranslatedMessage(42, "");
                this.lblStationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(94, "");
                this.lblStationTextSizeUnits.Text = Functions.GetTranslatedMessage(94, "");
                // Horizontal and vertical text-orientation radio buttons for elevation and offset
                // share messages 97 and 98, so both pairs carry the same wording.
                this.rbtnElevationTextHorz.Text = Functions.GetTranslatedMessage(97, "");
                this.rbtnElevationTextVert.Text = Functions.GetTranslatedMessage(98, "");
                this.rbtnOffsetTextHorz.Text = Functions.GetTranslatedMessage(97, "");
                this.rbtnOffsetTextVert.Text = Functions.GetTranslatedMessage(98, "");
                // The unit radio buttons get their own captions here; setting Text does not change
                // their Checked state, so the unit handler is not run by this step.
                this.rbtnSectionUnitsFeet.Text = Functions.GetTranslatedMessage(99, "");
                this.rbtnSectionUnitsMeters.Text = Functions.GetTranslatedMessage(100, "");
                this.rbtnStaTxAlignCenter.Text = Functions.GetTranslatedMessage(101, "");
                this.rbtnStaTxAlignLeft.Text = Functions.GetTranslatedMessage(102, "");
                this.rbtnStaTxAlignRight.Text = Functions.GetTranslatedMessage(103, "");
                // Tab captions reuse group-box messages where the content matches: 66 for the
                // grid, 64 for groupBox8 and 68 for station annotations.
                this.tabPage1.Text = Functions.GetTranslatedMessage(104, "");
                this.tabPage2.Text = Functions.GetTranslatedMessage(105, "");
                this.tabPage3.Text = Functions.GetTranslatedMessage(106, "");
                this.tabPage4.Text = Functions.GetTranslatedMessage(107, "");
                this.tabPage5.Text = Functions.GetTranslatedMessage(66, "");
                this.tabPage6.Text = Functions.GetTranslatedMessage(64, "");
                this.tabPage7.Text = Functions.GetTranslatedMessage(68, "");
                this.tabPage8.Text = Functions.GetTranslatedMessage(108, "");
                // These prefix boxes are editable fields, so setting Text replaces whatever prefix
                // they hold with the translated default. Any stored prefixes written into them
                // before this method runs are overwritten.
                this.txbSectHScaleTxPrefix.Text = Functions.GetTranslatedMessage(109, "");
                this.txbSectVScaleTxPrefix.Text = Functions.GetTranslatedMessage(110, "");
                this.txbStationPrefix.Text = Functions.GetTranslatedMessage(111, "");
                // Passing false resumes layout logic without an immediate layout pass; the pending
                // changes are laid out on the next normal layout.
                this.ResumeLayout(false);
                #endregion
            }
        }
        /// <summary>
        /// The Load handler has an empty body; nothing runs on Load from here.
        /// </summary>
        private void frmCrossSectionOptions_Load(object sender, System.EventArgs e) {
        }
    }
}
