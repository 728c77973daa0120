/*
 * Keeps the elevation annotation suffix for each unit system as the user edits it, and saves the
 * profile dialog's settings to a configuration file. The suffix handler copies the box text into
 * one of two hold fields. The Feet radio button picks which one. Both fields start from translated
 * unit captions when the form is created. AddNewProfileRecordToConfigFileTable reads the form's
 * controls and writes each value as a key in the Profiles section of AppConfig.cfg through the
 * AMS.Profile Xml class. It stops without reporting on the first exception.
 */
using System;
using System.Windows.Forms;

using AMS.Profile;

namespace ZALBEZO
{
    public partial class frmProfile : System.Windows.Forms.Form
    {
        #region GUI HANDLER ROUTINES
        private void cmbUnitSystem_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each keystroke or programmatic change to the suffix box overwrites exactly one hold
        /// field and leaves the other untouched. For example, with Feet checked, typing "FT" makes
        /// m_metersOrFeet_Hold "FT", while m_feetOrMeters_Hold keeps its previous value.
        /// </summary>
        private void txbElevAnnotationTxSuffix_TextChanged(object sender, EventArgs e)
        {
            if (this.rbtnProfileUnitsFeet.Checked == true)
            {
                // Under the Feet button, the box's current text is kept in m_metersOrFeet_Hold;
                // under Meters it goes to m_feetOrMeters_Hold. Which field is written depends only
                // on rbtnProfileUnitsFeet at the moment the text changes, so the order in which the radio
                // buttons and the suffix box update decides which slot is overwritten.
                m_metersOrFeet_Hold = this.txbElevAnnotationTxSuffix.Text;
            }
            else
            {
                // Reached whenever the Feet button is unchecked. That covers the Meters state, and
                // also any moment when neither radio button is checked, such as midway through a
                // radio group switch.
                m_feetOrMeters_Hold = this.txbElevAnnotationTxSuffix.Text;
            }
        }

        /// <summary>
        /// The suffix held for feet (m_metersOrFeet_Hold) and for meters (m_feetOrMeters_Hold);
        /// the unit toggle puts the held one back into the box. Each starts as its unit's caption.
        /// </summary>
        private string m_metersOrFeet_Hold = Functions.GetTranslatedMessage(94, "ft.");
        /// <summary>
        /// Field initializers run for each new form instance before the constructor body. So both
        /// translated captions are fetched once per form, and both holds are non-null before any
        /// handler can fire.
        /// </summary>
        private string m_feetOrMeters_Hold = Functions.GetTranslatedMessage(355, "m.");

        #endregion

        #region DOCUMENT TABLE RECORD ROUTINES

        /// <summary>
        /// Writes the form's current settings into the single Profiles section of AppConfig.cfg.
        /// Every call uses the same fixed key names, so the file holds one set of profile settings
        /// keyed by name rather than a new entry per call. Keys are grouped by feature: scales and
        /// units, profile line, station text, elevation text, grid, station lines, caption,
        /// elevation annotations, and scale annotations.
        /// </summary>
        private void AddNewProfileRecordToConfigFileTable()
        {
            try
            {
                // The file path is the application path joined to a fixed file name with a
                // backslash. The whole sequence of writes below goes through this one Profile
                // instance.
                Profile profileINIfile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");

                // Each scale is stored as two numbers taken from two boxes, the value and its "To"
                // counterpart, under separate keys. A reader needs both keys to rebuild one scale.
                profileINIfile.SetValue("Profiles", "HorizontalScale", this.ntxbProfileHScale.DoubleValue);
                profileINIfile.SetValue("Profiles", "HorizontalScaleTo", this.ntxbProfileHScaleEquals.DoubleValue);
                profileINIfile.SetValue("Profiles", "VerticalScale", this.ntxbProfileVScale.DoubleValue);
                profileINIfile.SetValue("Profiles", "VerticalScaleTo", this.ntxbProfileVScaleEquals.DoubleValue);
                // Both unit radio states are stored as independent booleans. Nothing here checks
                // that exactly one is true, so the file mirrors whatever the buttons showed at
                // save time.
                profileINIfile.SetValue("Profiles", "UnitsFeet", this.rbtnProfileUnitsFeet.Checked);
                profileINIfile.SetValue("Profiles", "UnitsMeters", this.rbtnProfileUnitsMeters.Checked);

                // Each color picker is saved as four keys: the ColorIndex plus the R, G and B
                // bytes of its AcColor. Every later color block follows the same pattern, and
                // restoring a color needs all four keys.
                profileINIfile.SetValue("Profiles", "ProfileColorIndex", this.cboProfileColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "ProfileColorRed", this.cboProfileColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "ProfileColorGreen", this.cboProfileColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "ProfileColorBlue", this.cboProfileColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "ProfileLayer", this.cboProfileLayer.Text);
                // The initial station is read through DoubleVal, unlike the other numeric boxes,
                // which use DoubleValue.
                profileINIfile.SetValue("Profiles", "ProfileInitialStation", this.ntxbInitialStation.DoubleVal);
                profileINIfile.SetValue("Profiles", "UpdateExistingProfile", this.chkbUpdateExistingProfile.Checked);

                // Station text settings. Each radio pair (chainage/distance format,
                // horizontal/vertical orientation) is stored as one boolean per button, like the
                // unit buttons above.
                profileINIfile.SetValue("Profiles", "StationTxAnnotate", this.chkbAnnotateStations.Checked);
                profileINIfile.SetValue("Profiles", "StationTxFormatChainage", this.rbtnStationFormatChainage.Checked);
                profileINIfile.SetValue("Profiles", "StationTxFormatDistance", this.rbtnStationFormatDistance.Checked);
                profileINIfile.SetValue("Profiles", "StationTxHorizontal", this.rbtnStationTextHorz.Checked);
                profileINIfile.SetValue("Profiles", "StationTxVertical", this.rbtnStationTextVert.Checked);
                profileINIfile.SetValue("Profiles", "StationTxDist", this.ntxbDistBetweenStationText.DoubleValue);
                profileINIfile.SetValue("Profiles", "StationTxSize", this.ntxbStationTextSize.DoubleValue);
                // Decimal-place counts are passed as the control's Value, not through DoubleValue
                // as the numeric text boxes are.
                profileINIfile.SetValue("Profiles", "StationTxDecimalPlaces", this.numStationDecimalPlaces.Value);
                profileINIfile.SetValue("Profiles", "StationTxColorIndex", this.cboStationTextColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "StationTxColorRed", this.cboStationTextColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "StationTxColorGreen", this.cboStationTextColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "StationTxColorBlue", this.cboStationTextColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "StationTxLayer", this.cboStationTextLayer.Text);
                profileINIfile.SetValue("Profiles", "StationTxStyle", this.cboStationTextStyle.Text);

                // Elevation text settings mirror the station text block, except that there is no
                // format choice.
                profileINIfile.SetValue("Profiles", "ElevTxAnnotate", this.chkbAnnotateElevations.Checked);
                profileINIfile.SetValue("Profiles", "ElevTxHorizontal", this.rbtnElevationTextHorz.Checked);
                profileINIfile.SetValue("Profiles", "ElevTxVertical", this.rbtnElevationTextVert.Checked);
                profileINIfile.SetValue("Profiles", "ElevTxDist", this.ntxbDistBetweenElevationText.DoubleValue);
                profileINIfile.SetValue("Profiles", "ElevTxSize", this.ntxbElevationTextSize.DoubleValue);
                profileINIfile.SetValue("Profiles", "ElevTxDecimalPlaces", this.numElevationDecimalPlaces.Value);
                profileINIfile.SetValue("Profiles", "ElevTxColorIndex", this.cboElevationTextColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "ElevTxColorRed", this.cboElevationTextColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "ElevTxColorGreen", this.cboElevationTextColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "ElevTxColorBlue", this.cboElevationTextColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "ElevTxLayer", this.cboElevationTextLayer.Text);
                profileINIfile.SetValue("Profiles", "ElevTxStyle", this.cboElevationTextStyle.Text);

                // Grid settings store line spacing in each direction, padding on all four sides,
                // and separate colors for the lines and the frame. Only the lines get a layer key.
                profileINIfile.SetValue("Profiles", "GridDraw", this.chkbDrawGrid.Checked);
                profileINIfile.SetValue("Profiles", "GridVLinesDist", this.ntxbVertLinesSpacing.DoubleValue);
                profileINIfile.SetValue("Profiles", "GridHLinesDist", this.ntxbHorzLinesSpacing.DoubleValue);
                profileINIfile.SetValue("Profiles", "GridPaddingLeft", this.ntxbGridPaddingLeft.DoubleValue);
                profileINIfile.SetValue("Profiles", "GridPaddingRight", this.ntxbGridPaddingRight.DoubleValue);
                profileINIfile.SetValue("Profiles", "GridPaddingTop", this.ntxbGridPaddingTop.DoubleValue);
                profileINIfile.SetValue("Profiles", "GridPaddingBottom", this.ntxbGridPaddingBottom.DoubleValue);
                profileINIfile.SetValue("Profiles", "GridLinesColorIndex", this.cboGridLinesColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "GridLinesColorRed", this.cboGridLinesColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "GridLinesColorGreen", this.cboGridLinesColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "GridLinesColorBlue", this.cboGridLinesColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "GridLinesLayer", this.cboGridLinesLayer.Text);
                profileINIfile.SetValue("Profiles", "GridFrameColorIndex", this.cboGridFrameColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "GridFrameColorRed", this.cboGridFrameColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "GridFrameColorGreen", this.cboGridFrameColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "GridFrameColorBlue", this.cboGridFrameColor.AcColor.B);

                profileINIfile.SetValue("Profiles", "StaLinesDraw", this.chkDrawStationLines.Checked);
                // The key is named StaLinesPlanViewScale while the control is
                // ntxbPlanViewScale; anything that loads the value back must use this key name,
                // not the control name.
                profileINIfile.SetValue("Profiles", "StaLinesPlanViewScale", this.ntxbPlanViewScale.DoubleValue);
                profileINIfile.SetValue("Profiles", "StaLinesPlanViewScaleTo", this.ntxbPlanViewScaleEquals.DoubleValue);
                // Station line color and layer, followed by the left and right offset distances as
                // two independent keys.
                profileINIfile.SetValue("Profiles", "StaLinesColorIndex", this.cboStationLineColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "StaLinesColorRed", this.cboStationLineColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "StaLinesColorGreen", this.cboStationLineColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "StaLinesColorBlue", this.cboStationLineColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "StaLinesLayer", this.cboStationLineLayer.Text);
                profileINIfile.SetValue("Profiles", "StaLinesOffsetDistLeft", this.ntxbStaLineOffsetDistLeft.DoubleValue);
                profileINIfile.SetValue("Profiles", "StaLinesOffsetDistRight", this.ntxbStaLineOffsetDistRight.DoubleValue);

                // Text settings for the station line labels, stored under the StaLinesTx prefix.
                profileINIfile.SetValue("Profiles", "StaLinesTxSize", this.ntxbStaLineTextSize.DoubleValue);
                profileINIfile.SetValue("Profiles", "StaLinesTxDecimalPlaces", this.numStaLineTextDecimalPlaces.Value);
                profileINIfile.SetValue("Profiles", "StaLinesTxColorIndex", this.cboStaLineTextColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "StaLinesTxColorRed", this.cboStaLineTextColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "StaLinesTxColorGreen", this.cboStaLineTextColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "StaLinesTxColorBlue", this.cboStaLineTextColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "StaLinesTxLayer", this.cboStaLineTextLayer.Text);
                profileINIfile.SetValue("Profiles", "StaLinesTxStyle", this.cboStaLineTextStyle.Text);

                // The caption text is saved as typed, including an empty string. Each of the three
                // alignment buttons gets its own boolean key.
                profileINIfile.SetValue("Profiles", "ProfileCaption", this.txbProfileName.Text);
                profileINIfile.SetValue("Profiles", "ProfileCaptionAnnotate", this.chkbAnnotateProfileName.Checked);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxAlignmentLeft", this.rbtnProfileAnnotationTxLeft.Checked);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxAlignmentCenter", this.rbtnProfileAnnotationTxCenter.Checked);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxAlignmentRight", this.rbtnProfileAnnotationTxRight.Checked);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxSize", this.ntxbProfileNameTxSize.DoubleValue);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxColorIndex", this.cboProfileNameTxColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxColorRed", this.cboProfileNameTxColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxColorGreen", this.cboProfileNameTxColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxColorBlue", this.cboProfileNameTxColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxLayer", this.cboProfileNameTxLayer.Text);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxStyle", this.cboProfileNameTxStyle.Text);

                // Elevation annotation settings: whether to place one at each station, line color
                // and layer, then prefix, suffix and text formatting.
                profileINIfile.SetValue("Profiles", "ElevAnnotationAtEachSta", this.chkbPlaceElevAnnotationsAtEachSta.Checked);
                profileINIfile.SetValue("Profiles", "ElevAnnotationLineColorIndex", this.cboElevAnnotationLineColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "ElevAnnotationLineColorRed", this.cboElevAnnotationLineColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "ElevAnnotationLineColorGreen", this.cboElevAnnotationLineColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "ElevAnnotationLineColorBlue", this.cboElevAnnotationLineColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "ElevAnnotationLineLayer", this.cboElevAnnotationLineLayer.Text);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxPrefix", this.txbElevAnnotationTxPrefix.Text);
                // The suffix saved here is whatever the box shows at save time, for the unit
                // system currently selected. The held value for the other system kept by
                // txbElevAnnotationTxSuffix_TextChanged is not written to the file.
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxSuffix", this.txbElevAnnotationTxSuffix.Text);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxSize", this.ntxbElevAnnotationTxSize.DoubleValue);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxDecimalPlaces", this.numElevAnnotationDecPlaces.Value);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxColorIndex", this.cboElevAnnotationTxColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxColorRed", this.cboElevAnnotationTxColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxColorGreen", this.cboElevAnnotationTxColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxColorBlue", this.cboElevAnnotationTxColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxLayer", this.cboElevAnnotationTxLayer.Text);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxStyle", this.cboElevAnnotationTxStyle.Text);

                // Horizontal and vertical scale annotations each have their own on/off flag and
                // prefix. The shared ScaleTx size, color, layer and style keys are all taken from
                // the horizontal-scale text controls.
                profileINIfile.SetValue("Profiles", "ScaleHorzAnnotate", this.chkbAnnotateProfileHScale.Checked);
                profileINIfile.SetValue("Profiles", "ScaleVertAnnotate", this.chkbAnnotateProfileVScale.Checked);
                profileINIfile.SetValue("Profiles", "ScaleHorzPrefix", this.txbProfileHScaleTxPrefix.Text);
                profileINIfile.SetValue("Profiles", "ScaleVertPrefix", this.txbProfileVScaleTxPrefix.Text);
                profileINIfile.SetValue("Profiles", "ScaleTxSize", this.ntxbProfileHScaleTxSize.DoubleValue);
                profileINIfile.SetValue("Profiles", "ScaleTxColorIndex", this.cboProfileHScaleTxColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "ScaleTxColorRed", this.cboProfileHScaleTxColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "ScaleTxColorGreen", this.cboProfileHScaleTxColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "ScaleTxColorBlue", this.cboProfileHScaleTxColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "ScaleTxLayer", this.cboProfileHScaleTxLayer.Text);
                profileINIfile.SetValue("Profiles", "ScaleTxStyle", this.cboProfileHScaleTxStyle.Text);

            }
            catch
            {
                // Any exception from building the Profile or from any SetValue ends the method
                // here. The keys after the failing call are not written in this call, and the
                // caller gets no sign of the failure.
                return;
            }
        }
        #endregion
    }
}
