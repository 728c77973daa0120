/*
 * Collects the options for an image capture from the user, keeps them in the "GEImage" and
 * "GridDatum" sections of AppConfig.cfg, and packs them into LispString. The constructor builds
 * the controls, translates their texts, loads the saved settings, then derives the UTM zone and
 * hemisphere controls from the stored EPSG code. Choosing a grid or changing the zone updates
 * iEPSG and sGridName, which are shared by the handlers, the label and the output string. When
 * accepted, the form builds a parenthesised, space-separated argument list, writes the settings
 * back, and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using AMS.Profile;



namespace ZALBEZO
{
    public partial class frmImportImageGEOptions : System.Windows.Forms.Form
    {
        #region Class variables

        /// <summary>
        /// EPSG code of the current grid. It is loaded from the config, replaced by the grid dialog
        /// or by Functions.SetWGS84Data, and sent as the eighth value of LispString.
        /// </summary>
        int iEPSG;
        string sGridName;
        string sCountryName;

        #endregion


        #region Class methods

        /// <summary>
        /// The order of these calls matters. The controls must exist before they are translated or
        /// filled, and ReadSettings must set iEPSG and the grid names before SetScreenData uses
        /// them. LispString starts empty, so a caller that reads it after Cancel gets "".
        /// </summary>
        public frmImportImageGEOptions()
        {
            InitializeComponent();
            LispString = "";
            Functions.InitHelp();
            ApplyLanguage();
            ReadSettings();
            SetScreenData();
        }

        #endregion


        #region Class properties

        public string LispString { get; set; }

        #endregion

        #region Form events

        //------------------------
        // Form button clicks
        //------------------------
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Stays empty when automatic saving is chosen, so the string then starts with a pair
            // of empty quotes.
            string fullSaveFileName = "";

            //Get user selection for image save location
            //===================================

            if (rbtnSaveImage.Checked)
            {
                //Get file name and location
                //===========================
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                saveFileDialog1.Title = Functions.GetTranslatedMessage(364, "Save image file");
                saveFileDialog1.FileName = "";

                // The filter follows the combo text exactly. Any text other than "BMP" or "JPEG",
                // including an empty one, gets the TIFF filter.
                if (cboImageFormat.Text == "BMP")
                {
                    saveFileDialog1.Filter = Functions.GetTranslatedMessage(365, "BMP File") + "|*.bmp";
                }
                else if (cboImageFormat.Text == "JPEG")
                {
                    saveFileDialog1.Filter = Functions.GetTranslatedMessage(366, "JPEG file") + "|*.jpeg";
                }
                else
                {
                    saveFileDialog1.Filter = Functions.GetTranslatedMessage(367, "TIFF file") + "|*.tiff";
                }
                saveFileDialog1.FilterIndex = 1;
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    fullSaveFileName = saveFileDialog1.FileName;
                }
                else
                {
                    // Cancelling the file dialog leaves the form open and does not change
                    // LispString or the settings.
                    return;
                }
            }

            // Example: automatic save, colour, JPEG, clip on, segment 20, angle 15, zone 14, EPSG
            // 32614, north, meters, hidden frame, no tiles gives ("" 1 "JPEG" 1 20 15 14 32614 0 0
            // 1 0). The order of the values is fixed and must match whatever reads the list.
            LispString = "(";

            //Mandatory lisp strings
            //========================

            //Image save full path and file name. Set to nothing if autosave
            LispString += "\"" + fullSaveFileName.Replace('\\', '/') + "\"";

            //Capture color 1=true 0=gray scale
            LispString += (rbtnImageCaptureColor.Checked ? " 1" : " 0");

            //Image file format
            LispString += " \"" + cboImageFormat.Text + "\"";

            //Clip Image true/false
            LispString += (chkClipImage.Checked ? " 1" : " 0");

            //Max segment length
            LispString += " " + ntxbMaxSegLength.DoubleValue;

            //Max deflection angle
            LispString += " " + numDeflectionAngle.Value;

            //UTM Zone
            LispString += " " + (int)numUTMZone.Value;

            //Grid EPSG
            LispString += " " + iEPSG.ToString();

            //Hemisphere for UTM only
            LispString += (rbtnNorthHem.Checked ? " 0" : " 1");

            //Grid units are meters or feet
            LispString += (rbtnUnitsMeters.Checked ? " 0" : " 1");

            //Hide image frame
            LispString += (chkHideImageFrame.Checked ? " 1" : " 0");

            //Tile image
            LispString += (chkTiledImages.Checked ? " 1" : " 0");

            //Add end of arguments ) character
            LispString += ")";

            //Write parameters to App Config file
            DialogResult = DialogResult.OK;
            // WriteSettings swallows every exception, so the form still returns OK when the config
            // file cannot be written.
            WriteSettings();

            //Finally
            this.Close();
        }

        //Show/hide image clipping section
        private void chkClipImage_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only enables or disables the segment length and angle inputs. Their values are still
            // written into LispString when clipping is off.
            grpClipImage.Enabled = chkClipImage.Checked;
        }

        //Calc UTM zone
        private void btnZoneUTMCalc_Click(object sender, System.EventArgs e)
        {
            //Get screen geometry
            //================================
            frmUTMZoneCalc frm = new frmUTMZoneCalc();
            // Setting numUTMZone.Value below raises ValueChanged when the value differs, so the
            // grid name and EPSG are recomputed through numUTMZone_ValueChanged.
            DialogResult dr = frm.ShowDialog();

            //Set screen
            //=============
            if (dr == DialogResult.OK)
            {
                numUTMZone.Value = frm._utmZone;
            }

        }

        //Cancel
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
        }

        //Form Help
        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            // Opens help topic "20" in the help file held by Functions._helpProv.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "20");
        }

        //Tab selection
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        #endregion Form events


        #region Private methods

        /// <summary>
        /// Writes to the same file and keys that ReadSettings reads, so a renamed key must change
        /// in both places. Only the image options and the unit choice are stored here; the EPSG
        /// code and grid names are not.
        /// </summary>
        private void WriteSettings()
        {
            //Get profile object
            //=======================
            try
            {
                // Any exception while opening or writing the file is swallowed below, and the
                // settings are then lost without notice.
                Profile pConfig = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                //================================================--
                // Google Earth Image Parameters 
                //================================================
                pConfig.SetValue("GEImage", "ImageSaveFilesAutomatically", rbtnAutoSaveImage.Checked);
                pConfig.SetValue("GEImage", "ImageSelectWhereToSave", rbtnSaveImage.Checked);
                pConfig.SetValue("GEImage", "ImageCaptureFullColor", rbtnImageCaptureColor.Checked);
                pConfig.SetValue("GEImage", "ImageCaptureGrayScale", rbtnImageCaptureGrayScale.Checked);
                pConfig.SetValue("GEImage", "ImageFormat", cboImageFormat.Text);
                pConfig.SetValue("GEImage", "ImageClip", chkClipImage.Checked);
                pConfig.SetValue("GEImage", "ImageHideFrame", chkHideImageFrame.Checked);
                pConfig.SetValue("GEImage", "ImageCreateTiles", chkTiledImages.Checked);

                // Stored as numbers. ReadSettings parses them back with Interface._cInfoEnUS.
                pConfig.SetValue("GEImage", "ImageClipCurveMaxSegLength", ntxbMaxSegLength.DoubleValue);
                pConfig.SetValue("GEImage", "ImageClipMaxDefAngle", numDeflectionAngle.Value);

                //Grid Datum info
                pConfig.SetValue("GridDatum", "DatumUnitsMeters", rbtnUnitsMeters.Checked);
                pConfig.SetValue("GridDatum", "DatumUnitsFeet", rbtnUnitsFeet.Checked);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reading stops at the first missing or unparsable entry, and the whole try block is
        /// abandoned. For example, if the EPSG entry fails to parse, iEPSG stays 0 and every
        /// control keeps its designer default; SetScreenData then disables the UTM controls.
        /// </summary>
        private void ReadSettings()
        {
            try
            {
                //Get profile object
                //=======================
                Profile pConfig = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");

                //================================================
                // Grid Datum settings 
                //================================================
                iEPSG = int.Parse((string)pConfig.GetValue("GridDatum", "EPSG"));
                sGridName = (string)pConfig.GetValue("GridDatum", "GridName");
                sCountryName = (string)pConfig.GetValue("GridDatum", "CountryName");

                //================================================
                //Google Earth Image Parameters 
                //================================================

                rbtnAutoSaveImage.Checked = bool.Parse((string)pConfig.GetValue("GEImage", "ImageSaveFilesAutomatically"));
                // Setting a radio button to true unchecks the others in its group box. If both
                // keys of a pair are true, the second line of the pair decides the choice.
                rbtnSaveImage.Checked = bool.Parse((string)pConfig.GetValue("GEImage", "ImageSelectWhereToSave"));

                rbtnImageCaptureColor.Checked = bool.Parse((string)pConfig.GetValue("GEImage", "ImageCaptureFullColor"));
                rbtnImageCaptureGrayScale.Checked = bool.Parse((string)pConfig.GetValue("GEImage", "ImageCaptureGrayScale"));

                // Any stored text is accepted here, even one that is not in the list; btnOK_Click
                // then falls through to the TIFF filter.
                cboImageFormat.Text = (string)pConfig.GetValue("GEImage", "ImageFormat");

                chkClipImage.Checked = bool.Parse((string)pConfig.GetValue("GEImage", "ImageClip"));
                chkHideImageFrame.Checked = bool.Parse((string)pConfig.GetValue("GEImage", "ImageHideFrame"));
                chkTiledImages.Checked = bool.Parse((string)pConfig.GetValue("GEImage", "ImageCreateTiles"));
                // The number strings are parsed with the en-US culture held in
                // Interface._cInfoEnUS, so a dot is read as the decimal separator whatever the
                // machine's locale is.
                ntxbMaxSegLength.DoubleValue = double.Parse((string)pConfig.GetValue("GEImage", "ImageClipCurveMaxSegLength"), Interface._cInfoEnUS);
                numDeflectionAngle.Value = decimal.Parse((string)pConfig.GetValue("GEImage", "ImageClipMaxDefAngle"), Interface._cInfoEnUS);

                //Grid Datum info
                rbtnUnitsMeters.Checked = bool.Parse((string)pConfig.GetValue("GridDatum", "DatumUnitsMeters"));
                rbtnUnitsFeet.Checked = bool.Parse((string)pConfig.GetValue("GridDatum", "DatumUnitsFeet"));
            }
            catch
            {
            }
        }


        /// <summary>
        /// Takes an EPSG code, not a zone number. Codes 32601–32660 and 32701–32760 pass; for
        /// example, 32614 gives true and 4326 gives false.
        /// </summary>
        private bool CheckUTMZone(int iZone)
        {
            if ((iZone >= 32601 && iZone <= 32660) || (iZone >= 32701 && iZone <= 32760))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void SetScreenData()
        {
            lblGrid.Text = sCountryName + ", " + sGridName;

            // A UTM grid enables the zone and hemisphere controls; for any other grid they are
            // disabled but still display their last values.
            if (CheckUTMZone(iEPSG))
            {
                numUTMZone.Enabled = true;
                btnZoneUTMCalc.Enabled = true;
                grpHemisphere.Enabled = true;
                //Set screen data
                //=================
                if (iEPSG >= 32601 && iEPSG <= 32660)
                {
                    // The hemisphere radios are set before the zone value. The ValueChanged
                    // handler that the zone change may raise then sees the correct hemisphere when
                    // it recomputes the grid.
                    rbtnSouthHem.Checked = false;
                    rbtnNorthHem.Checked = true;
                    // 32614 − 32600 gives zone 14 north; in the else branch, 32733 − 32700 gives
                    // zone 33 south.
                    numUTMZone.Value = (decimal)(iEPSG - 32600);
                }
                else
                {
                    rbtnSouthHem.Checked = true;
                    rbtnNorthHem.Checked = false;
                    numUTMZone.Value = (decimal)(iEPSG - 32700);
                }
            }
            else
            {
                // With a non-UTM grid, the current zone and hemisphere values are still written
                // into LispString.
                numUTMZone.Enabled = false;
                btnZoneUTMCalc.Enabled = false;
                grpHemisphere.Enabled = false;
            }
        }

        private void btnSelectGrid_Click(System.Object sender, System.EventArgs e)
        {
            //Get screen geometry
            //================================
            frmSelectGridDatum frm = new frmSelectGridDatum();
            DialogResult dr = frm.ShowDialog();

            //Set screen
            //=============

            if (frm.DialogResult == DialogResult.OK)
            {
                // Takes the grid chosen in the dialog, then SetScreenData re-derives the zone, the
                // hemisphere and the label from the new EPSG code.
                sGridName = frm.m_gridName;
                iEPSG = frm.m_EPSG;
                sCountryName = frm.m_countryName;
                SetScreenData();
            }
        }

        private void numUTMZone_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // Passes the zone and whether south is selected; Functions.SetWGS84Data updates
            // sGridName and iEPSG through the ref arguments, and the label is refreshed from them.
            Functions.SetWGS84Data((int)numUTMZone.Value, rbtnSouthHem.Checked, ref sGridName, ref iEPSG);
            lblGrid.Text = sCountryName + ", " + sGridName;
        }

        private void rbtnNorthHem_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // The same recalculation, with the south flag taken as the inverse of the north radio.
            Functions.SetWGS84Data((int)numUTMZone.Value, !rbtnNorthHem.Checked, ref sGridName, ref iEPSG);
            lblGrid.Text = sCountryName + ", " + sGridName;
        }

        private void frmImportImageGEOptions_Load(System.Object sender, System.EventArgs e)
        {
            // Builds the same label text as SetScreenData. If the country or grid name is null,
            // concatenation treats it as an empty string.
            lblGrid.Text = sCountryName + ", " + sGridName;
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        #endregion


        #region Language support

        //===============================
        // Apply the current language
        //===============================

        private void ApplyLanguage()
        {
            //Exceptions
            if (Interface._messageDoc == null)
            {
                // With no message document loaded, the texts from the form's resources stay in
                // place.
                return;
            }

            // Skip the rest of the layout logic until all control |
            // positioning is complete. 
            this.SuspendLayout();

            //Set this control's text
            this.Text = Functions.GetTranslatedMessage(154);
            
            //Apply translations - Buttons
            btnAccept.Text = Functions.GetTranslatedMessage(5);
            // Each number selects an entry in the message document through
            // Functions.GetTranslatedMessage.
            btnCancel.Text = Functions.GetTranslatedMessage(6);
            btnHelp.Text = Functions.GetTranslatedMessage(8);
            btnSelectGrid.Text = Functions.GetTranslatedMessage(112);
            btnZoneUTMCalc.Text = Functions.GetTranslatedMessage(127);

            //Apply translations - Checkboxes
            chkClipImage.Text = Functions.GetTranslatedMessage(156);
            chkHideImageFrame.Text = Functions.GetTranslatedMessage(157);
            chkTiledImages.Text = Functions.GetTranslatedMessage(158);

            //Apply translations - Group Boxes
            groupBox1.Text = Functions.GetTranslatedMessage(55);
            groupBox2.Text = Functions.GetTranslatedMessage(131);
            groupBox3.Text = Functions.GetTranslatedMessage(130);
            groupBox4.Text = Functions.GetTranslatedMessage(159);
            grpHemisphere.Text = Functions.GetTranslatedMessage(134);
            grpClipImage.Text = Functions.GetTranslatedMessage(160);
            grpCoordinateSystem.Text = Functions.GetTranslatedMessage(132);

            //Apply translations - Labels
            label1.Text = Functions.GetTranslatedMessage(135);
            label12.Text = Functions.GetTranslatedMessage(161);
            label4.Text = Functions.GetTranslatedMessage(162);
            label7.Text = Functions.GetTranslatedMessage(139);

            //Apply translations - Radio buttons
            rbtnAutoSaveImage.Text = Functions.GetTranslatedMessage(142);
            rbtnImageCaptureColor.Text = Functions.GetTranslatedMessage(146);
            rbtnImageCaptureGrayScale.Text = Functions.GetTranslatedMessage(145);
            rbtnNorthHem.Text = Functions.GetTranslatedMessage(148);
            rbtnSaveImage.Text = Functions.GetTranslatedMessage(149);
            rbtnSouthHem.Text = Functions.GetTranslatedMessage(150);
            rbtnUnitsFeet.Text = Functions.GetTranslatedMessage(99);
            rbtnUnitsMeters.Text = Functions.GetTranslatedMessage(100);

            //Apply translations - Tab pages
            tabPage1.Text = Functions.GetTranslatedMessage(151);
            // ResumeLayout(false) below ends the batch that SuspendLayout began, without forcing
            // an immediate layout pass.
            tabPage2.Text = Functions.GetTranslatedMessage(152);

            //End of translations - Resume layout
            this.ResumeLayout(false);
        }

        #endregion

    }
}
