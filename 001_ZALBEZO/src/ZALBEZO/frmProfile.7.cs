/*
 * Sets the display texts of the profile editing form from a translated message source.
 * TranslateForm looks up one numeric message id per control through Functions.GetTranslatedMessage
 * and assigns the result to that control's Text, covering the form title, buttons, check boxes,
 * group boxes, labels, unit labels, radio buttons, tab pages and a few text boxes. The lookups run
 * only when Interface._messageDoc is not null; otherwise every control keeps the text it already
 * had. Many controls share one id, so a single translated message can feed several captions at
 * once.
 */
namespace ZALBEZO
{
    /// <summary>
    /// Screen that helps the user edit profile
    /// </summary>
    public partial class frmProfile : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets the translated texts of the form's controls
        /// </summary>
        private void TranslateForm()
        {
            // Only this null check gates the translation. When no message document is loaded, the
            // method returns without touching any control, and no layout suspension happens
            // either.
            if (Interface._messageDoc != null)
            {
                // Suspending layout lets the many Text assignments below run without the form
                // recalculating its layout after each one. It is paired with the ResumeLayout call
                // at the end of this same block.
                this.SuspendLayout();
                // Every lookup in this method passes an empty string as the second argument and
                // uses only the returned text. The only thing that differs from line to line is
                // the numeric id.
                this.Text = Functions.GetTranslatedMessage(252, "");
                this.btnAccept.Text = Functions.GetTranslatedMessage(5, "");
                this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
                // The control named button1 gets message 8. That id is separate from the ids used
                // for the accept and cancel buttons on the two lines above.
                this.button1.Text = Functions.GetTranslatedMessage(8, "");
                // The check box captions use ids 47 and 254 to 261. Each check box has its own id,
                // so each caption can be changed on its own.
                this.chkbAnnotateElevations.Text = Functions.GetTranslatedMessage(47, "");
                this.chkbAnnotateProfileHScale.Text = Functions.GetTranslatedMessage(254, "");
                this.chkbAnnotateProfileName.Text = Functions.GetTranslatedMessage(255, "");
                this.chkbAnnotateProfileVScale.Text = Functions.GetTranslatedMessage(256, "");
                this.chkbAnnotateStations.Text = Functions.GetTranslatedMessage(257, "");
                this.chkbDrawGrid.Text = Functions.GetTranslatedMessage(258, "");
                this.chkbPlaceElevAnnotationsAtEachSta.Text = Functions.GetTranslatedMessage(259, "");
                this.chkbUpdateExistingProfile.Text = Functions.GetTranslatedMessage(260, "");
                this.chkDrawStationLines.Text = Functions.GetTranslatedMessage(261, "");
                // The group box captions mix ids from two groups, 55 to 66 and 262 to 267. The ids
                // are not in step with the group box numbers, so check the id before changing any
                // caption here.
                this.groupBox1.Text = Functions.GetTranslatedMessage(55, "");
                this.groupBox10.Text = Functions.GetTranslatedMessage(56, "");
                this.groupBox11.Text = Functions.GetTranslatedMessage(57, "");
                this.groupBox12.Text = Functions.GetTranslatedMessage(262, "");
                this.groupBox13.Text = Functions.GetTranslatedMessage(263, "");
                this.groupBox14.Text = Functions.GetTranslatedMessage(264, "");
                this.groupBox15.Text = Functions.GetTranslatedMessage(265, "");
                this.groupBox16.Text = Functions.GetTranslatedMessage(60, "");
                this.groupBox2.Text = Functions.GetTranslatedMessage(61, "");
                this.groupBox3.Text = Functions.GetTranslatedMessage(62, "");
                this.groupBox4.Text = Functions.GetTranslatedMessage(266, "");
                this.groupBox5.Text = Functions.GetTranslatedMessage(267, "");
                // groupBox6 and groupBox7 both use id 63, so they always show the same caption.
                // Changing that message changes both boxes.
                this.groupBox6.Text = Functions.GetTranslatedMessage(63, "");
                this.groupBox7.Text = Functions.GetTranslatedMessage(63, "");
                this.groupBox8.Text = Functions.GetTranslatedMessage(64, "");
                this.groupBox9.Text = Functions.GetTranslatedMessage(65, "");
                this.grpElevationAnnotations.Text = Functions.GetTranslatedMessage(37, "");
                this.grpGrid.Text = Functions.GetTranslatedMessage(66, "");
                this.grpStationAnnotations.Text = Functions.GetTranslatedMessage(68, "");
                // Many labels reuse a small set of ids. For example, label10, label11, label16,
                // label25, label39 and label50 all use 21, and 22, 23 and 25 are each shared by
                // several labels too. Editing one of those messages changes every label that uses
                // it.
                this.label1.Text = Functions.GetTranslatedMessage(268, "");
                this.label10.Text = Functions.GetTranslatedMessage(21, "");
                this.label11.Text = Functions.GetTranslatedMessage(21, "");
                this.label12.Text = Functions.GetTranslatedMessage(22, "");
                this.label13.Text = Functions.GetTranslatedMessage(23, "");
                this.label14.Text = Functions.GetTranslatedMessage(23, "");
                this.label15.Text = Functions.GetTranslatedMessage(22, "");
                this.label16.Text = Functions.GetTranslatedMessage(21, "");
                this.label18.Text = Functions.GetTranslatedMessage(25, "");
                this.label19.Text = Functions.GetTranslatedMessage(25, "");
                this.label2.Text = Functions.GetTranslatedMessage(90, "");
                this.label20.Text = Functions.GetTranslatedMessage(76, "");
                this.label21.Text = Functions.GetTranslatedMessage(269, "");
                this.label22.Text = Functions.GetTranslatedMessage(270, "");
                this.label23.Text = Functions.GetTranslatedMessage(22, "");
                this.label24.Text = Functions.GetTranslatedMessage(85, "");
                this.label25.Text = Functions.GetTranslatedMessage(21, "");
                this.label26.Text = Functions.GetTranslatedMessage(84, "");
                this.label27.Text = Functions.GetTranslatedMessage(71, "");
                this.label29.Text = Functions.GetTranslatedMessage(25, "");
                this.label3.Text = Functions.GetTranslatedMessage(20, "");
                this.label30.Text = Functions.GetTranslatedMessage(77, "");
                this.label31.Text = Functions.GetTranslatedMessage(20, "");
                this.label32.Text = Functions.GetTranslatedMessage(78, "");
                this.label33.Text = Functions.GetTranslatedMessage(23, "");
                this.label34.Text = Functions.GetTranslatedMessage(80, "");
                this.label35.Text = Functions.GetTranslatedMessage(81, "");
                this.label36.Text = Functions.GetTranslatedMessage(82, "");
                this.label37.Text = Functions.GetTranslatedMessage(83, "");
                this.label38.Text = Functions.GetTranslatedMessage(22, "");
                this.label39.Text = Functions.GetTranslatedMessage(21, "");
                this.label4.Text = Functions.GetTranslatedMessage(20, "");
                this.label41.Text = Functions.GetTranslatedMessage(88, "");
                this.label42.Text = Functions.GetTranslatedMessage(89, "");
                this.label43.Text = Functions.GetTranslatedMessage(20, "");
                this.label44.Text = Functions.GetTranslatedMessage(23, "");
                this.label45.Text = Functions.GetTranslatedMessage(25, "");
                this.label46.Text = Functions.GetTranslatedMessage(24, "");
                this.label47.Text = Functions.GetTranslatedMessage(30, "");
                this.label48.Text = Functions.GetTranslatedMessage(71, "");
                this.label49.Text = Functions.GetTranslatedMessage(22, "");
                this.label5.Text = Functions.GetTranslatedMessage(23, "");
                this.label50.Text = Functions.GetTranslatedMessage(21, "");
                this.label51.Text = Functions.GetTranslatedMessage(92, "");
                this.label52.Text = Functions.GetTranslatedMessage(25, "");
                this.label53.Text = Functions.GetTranslatedMessage(91, "");
                this.label54.Text = Functions.GetTranslatedMessage(88, "");
                this.label55.Text = Functions.GetTranslatedMessage(80, "");
                this.label56.Text = Functions.GetTranslatedMessage(89, "");
                this.label6.Text = Functions.GetTranslatedMessage(23, "");
                this.label7.Text = Functions.GetTranslatedMessage(22, "");
                this.label8.Text = Functions.GetTranslatedMessage(76, "");
                this.label9.Text = Functions.GetTranslatedMessage(25, "");
                // The unit labels for text sizes use id 42, and the distance-unit labels that
                // follow use id 94. All of these follow whatever those two messages say, whatever
                // group box they sit in.
                this.lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "");
                this.lblElevationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(94, "");
                this.lblElevationTextSizeUnits.Text = Functions.GetTranslatedMessage(42, "");
                this.lblGridHLinesSpacingUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblGridPaddingBottomUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblGridPaddingLeftUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblGridPaddingRightUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblGridPaddingTopUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblGridVLinesSpacingUnit.Text = Functions.GetTranslatedMessage(94, "");
                // lblPlanViewScaleEquals, lblProfileHScale and lblProfileVScale all use id 95, so
                // the plan view scale row and both profile scale rows share one caption.
                this.lblPlanViewScaleEquals.Text = Functions.GetTranslatedMessage(95, "");
                this.lblPlanViewScaleUnits.Text = Functions.GetTranslatedMessage(94, "");
                this.lblProfileHScale.Text = Functions.GetTranslatedMessage(95, "");
                this.lblProfileHScaleTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "");
                this.lblProfileHScaleUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblProfileNameTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "");
                this.lblProfileVScale.Text = Functions.GetTranslatedMessage(95, "");
                this.lblProfileVScaleUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblStaLineOffsetDistLefttUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblStaLineOffsetDistRightUnit.Text = Functions.GetTranslatedMessage(94, "");
                this.lblStaLineTextSizeUnit.Text = Functions.GetTranslatedMessage(42, "");
                this.lblStationDistBetweenTextUnits.Text = Functions.GetTranslatedMessage(94, "");
                this.lblStationTextSizeUnits.Text = Functions.GetTranslatedMessage(42, "");
                // The horizontal and vertical radio buttons here use ids 97 and 98. The station
                // text radio buttons further down use the same two ids, so the elevation and
                // station choices read alike.
                this.rbtnElevationTextHorz.Text = Functions.GetTranslatedMessage(97, "");
                this.rbtnElevationTextVert.Text = Functions.GetTranslatedMessage(98, "");
                // The text alignment radio buttons use ids 101, 102 and 103, one per button. This
                // block keeps the centre, left and right options apart.
                this.rbtnProfileAnnotationTxCenter.Text = Functions.GetTranslatedMessage(101, "");
                this.rbtnProfileAnnotationTxLeft.Text = Functions.GetTranslatedMessage(102, "");
                this.rbtnProfileAnnotationTxRight.Text = Functions.GetTranslatedMessage(103, "");
                // The feet and meters radio buttons use ids 99 and 100. Only their captions are
                // set here; which button is checked is not changed by this method.
                this.rbtnProfileUnitsFeet.Text = Functions.GetTranslatedMessage(99, "");
                this.rbtnProfileUnitsMeters.Text = Functions.GetTranslatedMessage(100, "");
                // The station format radio buttons use ids 271 and 272, which no other control in
                // this method uses.
                this.rbtnStationFormatChainage.Text = Functions.GetTranslatedMessage(271, "");
                this.rbtnStationFormatDistance.Text = Functions.GetTranslatedMessage(272, "");
                this.rbtnStationTextHorz.Text = Functions.GetTranslatedMessage(97, "");
                this.rbtnStationTextVert.Text = Functions.GetTranslatedMessage(98, "");
                // Some tab pages reuse group box ids. tabPage4 shares 66 with grpGrid, tabPage5
                // shares 64 with groupBox8, and tabPage7 shares 68 with grpStationAnnotations, so
                // each of those pairs always shows matching titles.
                this.tabPage1.Text = Functions.GetTranslatedMessage(273, "");
                this.tabPage2.Text = Functions.GetTranslatedMessage(105, "");
                this.tabPage3.Text = Functions.GetTranslatedMessage(107, "");
                this.tabPage4.Text = Functions.GetTranslatedMessage(66, "");
                this.tabPage5.Text = Functions.GetTranslatedMessage(64, "");
                this.tabPage6.Text = Functions.GetTranslatedMessage(274, "");
                this.tabPage7.Text = Functions.GetTranslatedMessage(68, "");
                this.tabPage8.Text = Functions.GetTranslatedMessage(108, "");
                // Unlike the captions above, these assignments replace the contents of editable
                // text boxes. Any value already in them is overwritten, so whether this method
                // runs before or after other code that fills these boxes decides which text
                // remains.
                this.txbElevAnnotationTxPrefix.Text = Functions.GetTranslatedMessage(275, "");
                // The elevation suffix box uses id 94, the same id as the distance-unit labels.
                // Its starting text therefore matches those labels.
                this.txbElevAnnotationTxSuffix.Text = Functions.GetTranslatedMessage(94, "");
                this.txbProfileHScaleTxPrefix.Text = Functions.GetTranslatedMessage(109, "");
                this.txbProfileVScaleTxPrefix.Text = Functions.GetTranslatedMessage(110, "");
                // Passing false resumes layout logic without forcing an immediate layout pass. Any
                // layout still pending from the caption changes is left for the next normal
                // layout.
                this.ResumeLayout(false);
            }
        }
    }
}
