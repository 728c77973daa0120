using System;
using System.Windows.Forms;

using AMS.Profile;

namespace ZALBEZO
{
    public partial class frmProfile : System.Windows.Forms.Form
    {
        #region GUI HANDLER ROUTINES
        /// <summary>
        /// Left empty; the suffix bookkeeping is done in the TextChanged handler.
        /// </summary>
        private void cmbUnitSystem_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Remembers the elevation label suffix for the unit system currently selected, so that
        /// each system keeps its own suffix. Every text change overwrites the held value; an empty
        /// box is stored as an empty suffix.
        /// </summary>
        private void cmbUnitSystem_TextChanged(object sender, EventArgs e)
        {
            // Any state other than Feet checked, including neither button checked, is treated as
            // the other unit system.
            if (this.rbFeet.Checked == true)
            {
                // Under the Feet button, the box's current text is kept in m_metersOrFeet_Hold;
                // under Meters it goes to m_feetOrMeters_Hold. Which field is written depends only
                // on rbFeet at the moment the text changes, so the order in which the radio
                // buttons and the suffix box update decides which slot is overwritten.
                m_metersOrFeet_Hold = this.txtElevAnnotationTxSuffix.Text;
            }
            else
            {
                m_feetOrMeters_Hold = this.txtElevAnnotationTxSuffix.Text;
            }
        }

        #endregion

        #region DOCUMENT TABLE RECORD ROUTINES

        /// <summary>
        /// Writes every profile drawing option from the dialog to the "Profiles" section of
        /// AppConfig.cfg in the application folder. Each key is written with its own SetValue call,
        /// so an exception partway through leaves the keys before it updated and the ones after it
        /// at their previous values.
        /// </summary>
        private void AddNewProfileRecordToConfigFileTable()
        {
            // Any failure, whether opening the file, reading a control or writing a value, ends
            // the save silently with no message to the user and nothing returned to the caller.
            try
            {
                // The path is built from the application folder, so the file sits beside the
                // program rather than in a per-user location.
                Profile profileINIfile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");

                profileINIfile.SetValue("Profiles", "HorizontalScale", this.txtProfileHScale.DoubleValue);
                profileINIfile.SetValue("Profiles", "HorizontalScaleTo", this.txtProfileHScaleTo.DoubleValue);
                profileINIfile.SetValue("Profiles", "VerticalScale", this.txtProfileVScale.DoubleValue);
                profileINIfile.SetValue("Profiles", "VerticalScaleTo", this.txtProfileVScaleTo.DoubleValue);
                // Both radio states are stored, not one flag, so whatever reads these keys can
                // find both false or both true if the file is edited by hand.
                profileINIfile.SetValue("Profiles", "UnitsFeet", this.rbFeet.Checked);
                profileINIfile.SetValue("Profiles", "UnitsMeters", this.rbMeters.Checked);

                // Colours are stored twice: as the ColorIndex and as the red, green and blue bytes
                // of AcColor. Both forms come from the same control at the same moment, so they
                // agree when written; the same pattern repeats for every colour below.
                profileINIfile.SetValue("Profiles", "ProfileColorIndex", this.ccProfileColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "ProfileColorRed", this.ccProfileColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "ProfileColorGreen", this.ccProfileColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "ProfileColorBlue", this.ccProfileColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "ProfileLayer", this.ddmProfileLayer.Text);
                // This one control is read through DoubleVal while the other numeric boxes use
                // DoubleValue.
                profileINIfile.SetValue("Profiles", "ProfileInitialStation", this.txtProfileInitStation.DoubleVal);
                profileINIfile.SetValue("Profiles", "UpdateExistingProfile", this.cbmUpdateExistProfile.Checked);

                profileINIfile.SetValue("Profiles", "StationTxAnnotate", this.cbmStationTxAnnotate.Checked);
                // Chainage and distance formats are saved as two separate booleans taken from the
                // paired radio buttons; horizontal and vertical orientation is handled the same
                // way just below.
                profileINIfile.SetValue("Profiles", "StationTxFormatChainage", this.rbStationFormatChainage.Checked);
                profileINIfile.SetValue("Profiles", "StationTxFormatDistance", this.rbStationFormatDistance.Checked);
                profileINIfile.SetValue("Profiles", "StationTxHorizontal", this.rbStationHoriz.Checked);
                profileINIfile.SetValue("Profiles", "StationTxVertical", this.rbStationVert.Checked);
                profileINIfile.SetValue("Profiles", "StationTxDist", this.txtStationTxDist.DoubleValue);
                profileINIfile.SetValue("Profiles", "StationTxSize", this.txtStationTxSize.DoubleValue);
                // NumericUpDown.Value is a decimal, so decimal places are stored through the
                // decimal overload rather than as an integer.
                profileINIfile.SetValue("Profiles", "StationTxDecimalPlaces", this.nudStationTxDecPlaces.Value);
                profileINIfile.SetValue("Profiles", "StationTxColorIndex", this.ccStationTxColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "StationTxColorRed", this.ccStationTxColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "StationTxColorGreen", this.ccStationTxColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "StationTxColorBlue", this.ccStationTxColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "StationTxLayer", this.ddmStationTxLayer.Text);
                profileINIfile.SetValue("Profiles", "StationTxStyle", this.ddmStationTxStyle.Text);

                profileINIfile.SetValue("Profiles", "ElevTxAnnotate", this.ckElevAnnotate.Checked);
                profileINIfile.SetValue("Profiles", "ElevTxHorizontal", this.rbElevHoriz.Checked);
                profileINIfile.SetValue("Profiles", "ElevTxVertical", this.rbElevVert.Checked);
                profileINIfile.SetValue("Profiles", "ElevTxDist", this.txtElevTxDist.DoubleValue);
                profileINIfile.SetValue("Profiles", "ElevTxSize", this.txtElevTxSize.DoubleValue);
                profileINIfile.SetValue("Profiles", "ElevTxDecimalPlaces", this.nudElevTxDecPlaces.Value);
                profileINIfile.SetValue("Profiles", "ElevTxColorIndex", this.ccElevTxColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "ElevTxColorRed", this.ccElevTxColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "ElevTxColorGreen", this.ccElevTxColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "ElevTxColorBlue", this.ccElevTxColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "ElevTxLayer", this.ddmElevTxLayer.Text);
                profileINIfile.SetValue("Profiles", "ElevTxStyle", this.ddmElevTxStyle.Text);

                profileINIfile.SetValue("Profiles", "GridDraw", this.cbmGridDraw.Checked);
                profileINIfile.SetValue("Profiles", "GridVLinesDist", this.txtGridVLinesDist.DoubleValue);
                profileINIfile.SetValue("Profiles", "GridHLinesDist", this.txtGridHLinesDist.DoubleValue);
                profileINIfile.SetValue("Profiles", "GridPaddingLeft", this.txtGridPaddingLeft.DoubleValue);
                profileINIfile.SetValue("Profiles", "GridPaddingRight", this.txtGridPaddingRight.DoubleValue);
                profileINIfile.SetValue("Profiles", "GridPaddingTop", this.txtGridPaddingTop.DoubleValue);
                profileINIfile.SetValue("Profiles", "GridPaddingBottom", this.txtGridPaddingBottom.DoubleValue);
                profileINIfile.SetValue("Profiles", "GridLinesColorIndex", this.ccGridLinesColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "GridLinesColorRed", this.ccGridLinesColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "GridLinesColorGreen", this.ccGridLinesColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "GridLinesColorBlue", this.ccGridLinesColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "GridLinesLayer", this.ddmGridLinesLayer.Text);
                profileINIfile.SetValue("Profiles", "GridFrameColorIndex", this.ccGridFrameColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "GridFrameColorRed", this.ccGridFrameColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "GridFrameColorGreen", this.ccGridFrameColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "GridFrameColorBlue", this.ccGridFrameColor.AcColor.B);

                profileINIfile.SetValue("Profiles", "StaLinesDraw", this.cbmStaLinesDraw.Checked);
                // The key is named StaLinesPlanViewScale while the control is
                // txtStaLinesScaleFrom; anything that loads the value back must use this key name,
                // not the control name.
                profileINIfile.SetValue("Profiles", "StaLinesPlanViewScale", this.txtStaLinesScaleFrom.DoubleValue);
                profileINIfile.SetValue("Profiles", "StaLinesPlanViewScaleTo", this.txtStaLinesScaleTo.DoubleValue);
                profileINIfile.SetValue("Profiles", "StaLinesColorIndex", this.ccStaLinesColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "StaLinesColorRed", this.ccStaLinesColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "StaLinesColorGreen", this.ccStaLinesColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "StaLinesColorBlue", this.ccStaLinesColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "StaLinesLayer", this.ddmStaLinesLayer.Text);
                profileINIfile.SetValue("Profiles", "StaLinesOffsetDistLeft", this.txtStaLinesStaOffsetDistLeft.DoubleValue);
                profileINIfile.SetValue("Profiles", "StaLinesOffsetDistRight", this.txtStaLinesStaOffsetDistRight.DoubleValue);

                profileINIfile.SetValue("Profiles", "StaLinesTxSize", this.txtStaLinesTxSize.DoubleValue);
                profileINIfile.SetValue("Profiles", "StaLinesTxDecimalPlaces", this.nudStaLinesTxDecPlaces.Value);
                profileINIfile.SetValue("Profiles", "StaLinesTxColorIndex", this.ccStaLinesTxColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "StaLinesTxColorRed", this.ccStaLinesTxColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "StaLinesTxColorGreen", this.ccStaLinesTxColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "StaLinesTxColorBlue", this.ccStaLinesTxColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "StaLinesTxLayer", this.ddmStaLinesTxLayer.Text);
                profileINIfile.SetValue("Profiles", "StaLinesTxStyle", this.ddmStaLinesTxStyle.Text);

                profileINIfile.SetValue("Profiles", "ProfileCaption", this.txtProfileCaption.Text);
                profileINIfile.SetValue("Profiles", "ProfileCaptionAnnotate", this.cbmProfileCaptionAnnotate.Checked);
                // Left, Center and Right alignment are each stored as their own boolean. Exactly
                // one is true only while the radio group keeps exactly one checked.
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxAlignmentLeft", this.rbProfileCaptionTxAlignLeft.Checked);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxAlignmentCenter", this.rbProfileCaptionTxAlignCenter.Checked);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxAlignmentRight", this.rbProfileCaptionTxAlignRight.Checked);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxSize", this.txtProfileCaptionTxSize.DoubleValue);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxColorIndex", this.ccProfileCaptionTxColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxColorRed", this.ccProfileCaptionTxColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxColorGreen", this.ccProfileCaptionTxColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxColorBlue", this.ccProfileCaptionTxColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxLayer", this.ddmProfileCaptionTxLayer.Text);
                profileINIfile.SetValue("Profiles", "ProfileCaptionTxStyle", this.ddmProfileCaptionTxStyle.Text);

                profileINIfile.SetValue("Profiles", "ElevAnnotationAtEachSta", this.cbmElevAnnotationAtEachSta.Checked);
                profileINIfile.SetValue("Profiles", "ElevAnnotationLineColorIndex", this.ccElevAnnotationLineColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "ElevAnnotationLineColorRed", this.ccElevAnnotationLineColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "ElevAnnotationLineColorGreen", this.ccElevAnnotationLineColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "ElevAnnotationLineColorBlue", this.ccElevAnnotationLineColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "ElevAnnotationLineLayer", this.ddmElevAnnotationLineLayer.Text);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxPrefix", this.txtElevAnnotationTxPrefix.Text);
                // The suffix saved here is whatever the box shows at save time, for the unit
                // system currently selected. The held value for the other system kept by
                // cmbUnitSystem_TextChanged is not written to the file.
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxSuffix", this.txtElevAnnotationTxSuffix.Text);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxSize", this.txtElevAnnotationTxSize.DoubleValue);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxDecimalPlaces", this.nudElevAnnotationTxDecPlaces.Value);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxColorIndex", this.ccElevAnnotationTxColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxColorRed", this.ccElevAnnotationTxColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxColorGreen", this.ccElevAnnotationTxColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxColorBlue", this.ccElevAnnotationTxColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxLayer", this.ddmElevAnnotationTxLayer.Text);
                profileINIfile.SetValue("Profiles", "ElevAnnotationTxStyle", this.ddmElevAnnotationTxStyle.Text);

                profileINIfile.SetValue("Profiles", "ScaleHorzAnnotate", this.cbmHorzScaleAnnotate.Checked);
                profileINIfile.SetValue("Profiles", "ScaleVertAnnotate", this.cbmVertScaleAnnotate.Checked);
                profileINIfile.SetValue("Profiles", "ScaleHorzPrefix", this.txtHorzScaleTextPrefix.Text);
                profileINIfile.SetValue("Profiles", "ScaleVertPrefix", this.txtVertScaleTextPrefix.Text);
                profileINIfile.SetValue("Profiles", "ScaleTxSize", this.txtScaleTxSize.DoubleValue);
                profileINIfile.SetValue("Profiles", "ScaleTxColorIndex", this.ccScaleTxColor.ColorIndex);
                profileINIfile.SetValue("Profiles", "ScaleTxColorRed", this.ccScaleTxColor.AcColor.R);
                profileINIfile.SetValue("Profiles", "ScaleTxColorGreen", this.ccScaleTxColor.AcColor.G);
                profileINIfile.SetValue("Profiles", "ScaleTxColorBlue", this.ccScaleTxColor.AcColor.B);
                profileINIfile.SetValue("Profiles", "ScaleTxLayer", this.ddmScaleTxLayer.Text);
                profileINIfile.SetValue("Profiles", "ScaleTxStyle", this.ddmScaleTxStyle.Text);

            }
            catch
            {
                // Returning here skips nothing that follows, since nothing follows the try block;
                // this catch only stops the exception from propagating.
                return;
            }
        }
        #endregion
    }
}
