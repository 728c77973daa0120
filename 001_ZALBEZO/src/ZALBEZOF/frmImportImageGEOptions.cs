/*
 * Collects the options for capturing a geo-referenced image and, on Accept, packs them into one
 * parenthesized, space-separated string exposed through LispString. The constructor fills the
 * lists and lays out one of two variants: an insert variant with the units controls, or an import
 * variant with the curve smoothness group. It then applies defaults and overwrites them with
 * values saved in AppConfig.cfg. btnAccept_Click keeps asking for a target file until the chosen
 * path mode can use it, then builds the string, saves the settings and closes with OK.
 * SaveSettings and RestoreSettings share the same "GEImage" keys and both ignore any exception.
 */
#region Using directives

using System;
using System.IO;

using Microsoft.Win32;

using System.Drawing;
using System.Xml;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using AMS.Profile;

#endregion

namespace ZALBEZOF
{
    public partial class frmImportImageGEOptions : Form
    {
        /// <summary>
        /// Pixels removed in the insert variant, where the curve smoothness group is hidden: the
        /// clipping group shrinks, and the units controls, buttons and form all move up or shrink
        /// by this amount.
        /// </summary>
        const int insTopDif = 85;
        /// <summary>
        /// Pixels removed in the import variant, where the units controls are hidden: only the
        /// buttons move up and the form shrinks.
        /// </summary>
        const int insDif = 60;

        /// <summary>
        /// Folder of the drawing, or null when the constructor got a null or empty path; then no
        /// initial folder is offered and relative-path mode falls back to a full path.
        /// </summary>
        string m_dwgPath;
        /// <summary>
        /// FilterIndex of the save dialog, which is 1-based, cast to ImageFType; it is remembered
        /// between calls and persisted so the last chosen format is preselected.
        /// </summary>
        ImageFType m_imageFormatIndex;

        
        /// <summary>
        /// insertImage selects the insert layout; otherwise the import layout is used.
        /// </summary>
        public frmImportImageGEOptions(string dwgPath,  bool insertImage = false)
        {
            InitializeComponent();

            // LispString stays empty unless Accept runs through to the end, so a cancelled dialog
            // yields an empty string.
            this.LispString = "";

            Functions.InitHelp();

            // A default provider for when no saved value exists; RestoreSettings may replace it.
            this.cboServiceProvider.SelectedIndex = 0;
            
            // Must run before RestoreSettings, because it fills cboImageRes and cboImageType;
            // restoring an index into an empty list would throw, and the catch there would skip
            // every later setting.
            TranslateForm();

            if (insertImage)
            {
                cboUnits.Visible = true;
                txbConvToMeterFac.Visible = true;
                lblConvToMeterFac.Visible = true;
                lblInsertionUnits.Visible = true;

                this.Text = Functions.GetTranslatedMessage(792, "Insert geoimage");

                grpCurvSmoothness.Visible = false;
                // The group loses the same height the controls below it move up, so their spacing
                // stays unchanged.
                grpImageClipping.Height -= insTopDif;

                //Move the units controls to the top:
                lblInsertionUnits.Top -= insTopDif;
                cboUnits.Top -= insTopDif;
                lblConvToMeterFac.Top -= insTopDif;
                txbConvToMeterFac.Top -= insTopDif;

                btnAccept.Top -= insTopDif;
                btnHelp.Top -= insTopDif;
                btnCancel.Top -= insTopDif;

                this.Height -= insTopDif;
            }
            else
            {
                lblInsertionUnits.Visible = false;
                cboUnits.Visible = false;
                lblConvToMeterFac.Visible = false;
                txbConvToMeterFac.Visible = false;

                btnAccept.Top -= insDif;
                btnHelp.Top -= insDif;
                btnCancel.Top -= insDif;

                this.Height -= insDif;
            }

            if (!string.IsNullOrEmpty(dwgPath))
            {
                // Only the folder is kept; relative paths are computed against it.
                m_dwgPath = Path.GetDirectoryName(dwgPath);
            }

            // Default format, used when no saved format index can be read.
            m_imageFormatIndex = ImageFType.IMGFT_JPEG;


            // Each CUnit pairs a translated name with its length in meters; for example, 10 Foot
            // items become 10 × 0.3048 = 3.048 m. The order matters: RestoreSettings uses index 1
            // (Foot) and 7 (Meter) as defaults and treats the last item as the custom unit.
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(633, "Inch"), 0.0254));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(634, "Foot"), 0.3048));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(635, "US Surveyor's Foot"), 0.304800609601219));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(636, "Yard"), 0.9144));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(637, "Mile"), 1609.344));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(638, "Millimeter"), 0.001));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(639, "Centimeter"), 0.01));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(640, "Meter"), 1));
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(641, "Kilometer"), 1000));
            // Custom unit entry; its factor of 1 is overwritten in RestoreSettings.
            cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(642, "Custom unit"), 1));


            // Runs after all lists are filled, so every saved index can be applied.
            RestoreSettings();

            btnAccept.Focus();
        }



        public string LispString
        {
            get;
            set;
        }



        /// <summary>
        /// Builds LispString from the chosen file and all options. A cancel in the file dialog, or
        /// in the unsaved-drawing warning, returns without closing the form and without changing
        /// LispString.
        /// </summary>
        void btnAccept_Click(object sender, EventArgs e)
        {
            string path = "";
            bool pathOk = false;
            string microStationPath = "";


            // Repeats the file dialog until the chosen file is unlocked and the selected path mode
            // can produce a path for it.
            while (!pathOk)
            {
                SaveFileDialog fileDlg = new SaveFileDialog();

                fileDlg.Title = Functions.GetTranslatedMessage(364, "Save image file");
                fileDlg.FileName = "";

                fileDlg.Filter = Functions.GetTranslatedMessage(365, "BMP File") + "|*.bmp|" +
                                    Functions.GetTranslatedMessage(366, "JPEG file") + "|*.jpeg|" +
                                    Functions.GetTranslatedMessage(367, "TIFF file") + "|*.tiff||";

                // Preselects the format used last time.
                fileDlg.FilterIndex = (int)m_imageFormatIndex;

                // The drawing folder is offered as the start folder only in modes whose stored
                // path depends on the drawing location.
                if (rbtnNoPath.Checked || rbtnRelativePath.Checked)
                {
                    if (!string.IsNullOrEmpty(m_dwgPath))
                    {
                        fileDlg.InitialDirectory = m_dwgPath;
                    }
                }

                if (fileDlg.ShowDialog(this) != DialogResult.OK) {
                    return;
                }

                path = fileDlg.FileName;

                // Remembered even if the file is then rejected, so the next loop pass reuses it.
                m_imageFormatIndex = (ImageFType)fileDlg.FilterIndex;

                // A locked file only shows a warning; pathOk stays false and the dialog opens
                // again.
                if (Functions.IsFileLocked(path))
                {
                    MessageBox.Show(
                        Functions.GetTranslatedMessage(799, "Selected file is already already being used by an application or process. Please select another file."),
                        "CAD-Earth",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning
                        );
                }
                else if (rbtnNoPath.Checked)
                {
                    // Keeps only the file name, e.g. C:\img\a.jpeg becomes a.jpeg.
                    microStationPath = Path.GetFileName(path);
                    pathOk = true;
                }
                else if (rbtnFullPath.Checked)
                {
                    microStationPath = path;
                    pathOk = true;
                }
                else if (rbtnRelativePath.Checked)
                {
                    // With an unsaved drawing there is no folder to be relative to: OK accepts the
                    // full path, Cancel abandons the command.
                    if (string.IsNullOrEmpty(m_dwgPath))
                    {
                        DialogResult res;

                        res = MessageBox.Show(
                            Functions.GetTranslatedMessage(798, "Current drawing must be saved before attaching an image with a relative path. The image will be assigned a full path."),
                            "CAD-Earth",
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Warning
                            );

                        if (res == DialogResult.Cancel) {
                            return;
                        }

                        microStationPath = path;
                        pathOk = true;
                    }
                    else
                    {
                        // The result is accepted only when it is the bare file name, meaning the
                        // image sits in the drawing folder, or when it starts with "..", as in
                        // ..\img\a.jpeg; otherwise a warning is shown and the loop repeats.
                        string relPath = Functions.GetRelativePath(path, m_dwgPath);

                        if (!relPath.Equals(Path.GetFileName(path), StringComparison.OrdinalIgnoreCase) &&
                                !relPath.Substring(0, 2).Equals(".."))
                        {
                            MessageBox.Show(
                                Functions.GetTranslatedMessage(799, "Relative path can't be extracted from current drawing file path."),
                                "CAD-Earth",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning
                                );
                        }
                        else
                        {
                            microStationPath = relPath;
                            pathOk = true;
                        }
                    }
                }
            }


            // Field order: full path, path in the chosen mode, color flag, extension, resolution
            // index, image type index, provider index, margin, clip flag, maximum segment length,
            // deflection angle, hide-frame flag, world-file flag, conversion factor. Any consumer
            // must read the fields in this order.
            this.LispString = "(";

            // Backslashes become forward slashes so the quoted strings hold no backslashes, which
            // Lisp readers treat as escape characters.
            this.LispString += "\"" + path.Replace('\\', '/') + "\"";
            this.LispString += " \"" + microStationPath.Replace('\\', '/') + "\"";
            this.LispString += rbtnImageCaptureColor.Checked ? " 1" : " 0";

            // Extension without its dot, upper-cased: a.jpeg gives JPEG.
            string ext = Path.GetExtension(path).Substring(1).ToUpper();

            this.LispString += " \"" + ext + "\"";

            // Resolution, type and provider are passed as list positions, so their item order in
            // TranslateForm and the designer defines their meaning.
            this.LispString += " " + cboImageRes.SelectedIndex.ToString();
            this.LispString += " " + cboImageType.SelectedIndex.ToString();
            this.LispString += " " + cboServiceProvider.SelectedIndex.ToString();
            this.LispString += " " + numMargin.Value.ToString();

            this.LispString += chkClipImage.Checked ? " 1" : " 0";

            this.LispString += " " + this.ntxbMaxSegLength.DoubleValue;
            this.LispString += " " + this.numDeflectionAngle.Value;
            this.LispString += chkHideImageFrame.Checked ? " 1" : " 0";
            this.LispString += chkCreateWorldFile.Checked ? " 1" : " 0";
            // Uses the text shown in the box rather than its DoubleValue.
            this.LispString += " " + txbConvToMeterFac.Text;

            this.LispString += ")";

            // Marks the dialog as accepted before settings are saved; a failing save cannot change
            // this result.
            DialogResult = DialogResult.OK;

            SaveSettings();

            this.Close();
        }
   

        /// <summary>
        /// Curve smoothness settings apply only to clipping, so the group is usable only while
        /// clipping is on.
        /// </summary>
        void chkClipImage_CheckedChanged(object sender, EventArgs e)
        {
            grpCurvSmoothness.Enabled = chkClipImage.Checked;
        }

        void btnHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "20");
        }



        void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Writes every option to the "GEImage" section of AppConfig.cfg in the application folder.
        /// Any exception is swallowed, so a failed write never blocks the command; the options then
        /// simply are not remembered.
        /// </summary>
        void SaveSettings()
        {
            try
            {
                Xml xml = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");

                xml.SetValue("GEImage", "ImageFullPath", rbtnFullPath.Checked);
                xml.SetValue("GEImage", "ImageNoPath", rbtnNoPath.Checked);
                xml.SetValue("GEImage", "ImageRelativePath", rbtnRelativePath.Checked);
                xml.SetValue("GEImage", "ImageCaptureFullColor", rbtnImageCaptureColor.Checked);
                xml.SetValue("GEImage", "ImageCaptureGrayScale", rbtnImageCaptureGrayScale.Checked);
                xml.SetValue("GEImage", "ImageClip", chkClipImage.Checked);
                xml.SetValue("GEImage", "ImageHideFrame", chkHideImageFrame.Checked);
                xml.SetValue("GEImage", "ImageClipCurveMaxSegLength", ntxbMaxSegLength.DoubleValue);
                xml.SetValue("GEImage", "ImageClipMaxDefAngle", numDeflectionAngle.Value);
                xml.SetValue("GEImage", "CreateWorldFile", chkCreateWorldFile.Checked);


                xml.SetValue("GEImage", "ImageResolution", cboImageRes.SelectedIndex);
                xml.SetValue("GEImage", "ImageMarginPercent", numMargin.Value);
                xml.SetValue("GEImage", "ImageType", cboImageType.SelectedIndex);
                xml.SetValue("GEImage", "ImageProvider", cboServiceProvider.SelectedIndex);
                // Stored as a number so RestoreSettings can cast it straight back to ImageFType.
                xml.SetValue("GEImage", "ImageFormatIndex", (int)m_imageFormatIndex);

                xml.SetValue("GEImage", "UnitIndex", cboUnits.SelectedIndex);
                // Only this saved value preserves a typed custom factor; the custom CUnit itself
                // is not updated while the user edits the box.
                xml.SetValue("GEImage", "CustomUnitCFac", txbConvToMeterFac.DoubleValue);
            }
            catch
            {
            }
        }



        /// <summary>
        /// First sets defaults that depend on the language, then reads saved values in order. A
        /// missing key or a failed parse stops at that point: settings read earlier stay applied,
        /// and later ones keep their defaults.
        /// </summary>
        void RestoreSettings()
        {
            //In Spanish a different unit is used by default, since "metros" is the default:
            if (Interface.GetLang() == "es")
            {
                //Initialize the default custom unit factor:
                ((CUnit)cboUnits.Items[cboUnits.Items.Count-1]).ConvFac = 1;


                //In case the application was never used before, these will be the defaults:
                cboUnits.SelectedIndex = 7;
            }
            else
            {
                //Initialize the default custom unit factor:
                ((CUnit)cboUnits.Items[cboUnits.Items.Count-1]).ConvFac = 0.3048;


                //In case the application was never used before, these will be the defaults:
                cboUnits.SelectedIndex = 1;
            }


            // Numbers are parsed with the culture stored in Interface._cInfoEnUS, so reading does
            // not depend on the user's locale.
            try
            {
                Xml xml = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");

                // The three path radio buttons share one group, so setting a saved true value
                // unchecks the others; the order of these lines cannot leave two of them checked.
                rbtnRelativePath.Checked =                      Boolean.Parse((string)xml.GetValue("GEImage", "ImageRelativePath"));
                rbtnFullPath.Checked =                          Boolean.Parse((string)xml.GetValue("GEImage", "ImageFullPath"));
                rbtnNoPath.Checked =                            Boolean.Parse((string)xml.GetValue("GEImage", "ImageNoPath"));
                rbtnImageCaptureColor.Checked =                 Boolean.Parse((string)xml.GetValue("GEImage", "ImageCaptureFullColor"));
                rbtnImageCaptureGrayScale.Checked =             Boolean.Parse((string)xml.GetValue("GEImage", "ImageCaptureGrayScale"));
                chkClipImage.Checked =                          Boolean.Parse((string)xml.GetValue("GEImage", "ImageClip"));
                chkHideImageFrame.Checked =                     Boolean.Parse((string)xml.GetValue("GEImage", "ImageHideFrame"));
                ntxbMaxSegLength.DoubleValue =              Double.Parse((string)xml.GetValue("GEImage", "ImageClipCurveMaxSegLength"), Interface._cInfoEnUS);
                numDeflectionAngle.Value =                      Decimal.Parse((string)xml.GetValue("GEImage", "ImageClipMaxDefAngle"), Interface._cInfoEnUS);


                chkCreateWorldFile.Checked =                    Boolean.Parse((string)xml.GetValue("GEImage", "CreateWorldFile"));


                cboImageRes.SelectedIndex = Int32.Parse((string)xml.GetValue("GEImage", "ImageResolution"), Interface._cInfoEnUS);
                numMargin.Value = Decimal.Parse((string)xml.GetValue("GEImage", "ImageMarginPercent"), Interface._cInfoEnUS);
                cboImageType.SelectedIndex = Int32.Parse((string)xml.GetValue("GEImage", "ImageType"), Interface._cInfoEnUS);
                cboServiceProvider.SelectedIndex = Int32.Parse((string)xml.GetValue("GEImage", "ImageProvider"), Interface._cInfoEnUS);

                // The restored factor also goes into the custom CUnit, so selecting the custom
                // unit shows this value instead of the default.
                txbConvToMeterFac.DoubleValue = Double.Parse((string)(xml.GetValue("GEImage", "CustomUnitCFac")), Interface._cInfoEnUS);

                ((CUnit)cboUnits.Items[cboUnits.Items.Count-1]).ConvFac = txbConvToMeterFac.DoubleValue;

                // -1 means no unit was selected when the settings were saved, so the default
                // selection is kept. Setting SelectedIndex raises cboUnits_SelectedIndexChanged,
                // which overwrites the factor box with that unit's factor; for the custom unit
                // this is the value just restored.
                int index = Int32.Parse((string)(xml.GetValue("GEImage", "UnitIndex")));

                if (index >= 0) {
                    cboUnits.SelectedIndex = index;
                }

                m_imageFormatIndex = (ImageFType)Int32.Parse((string)xml.GetValue("GEImage", "ImageFormatIndex"));
            }
            // Keeps the default values just in case.
            catch
            {
            }
        }



        /// <summary>
        /// Replaces the captions only when a message document is loaded, otherwise keeping the
        /// designer texts. The resolution and type lists are filled in every case, and their item
        /// order is what the saved settings and the output string refer to by index.
        /// </summary>
        void TranslateForm()
        {
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(691, "Import geoimage");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "");
                btnHelp.Text = Functions.GetTranslatedMessage(8, "");
                chkClipImage.Text = Functions.GetTranslatedMessage(156, "");
                chkHideImageFrame.Text = Functions.GetTranslatedMessage(157, "");
                
                groupBox2.Text = Functions.GetTranslatedMessage(131, "");
                groupBox3.Text = Functions.GetTranslatedMessage(130, "");

                grpImageClipping.Text = Functions.GetTranslatedMessage(159, "");
                grpCurvSmoothness.Text = Functions.GetTranslatedMessage(160, "");

                label12.Text = Functions.GetTranslatedMessage(161, "");
                label4.Text = Functions.GetTranslatedMessage(162, "");
                
                rbtnImageCaptureColor.Text = Functions.GetTranslatedMessage(146, "");
                rbtnImageCaptureGrayScale.Text = Functions.GetTranslatedMessage(145, "");

                rbtnFullPath.Text = Functions.GetTranslatedMessage(800, "Full path");
                rbtnNoPath.Text = Functions.GetTranslatedMessage(802, "No path");
                rbtnRelativePath.Text = Functions.GetTranslatedMessage(801, "Relative path");

                chkCreateWorldFile.Text = Functions.GetTranslatedMessage(571, "");

                lblImageRes.Text = Functions.GetTranslatedMessage(686, "Image resolution:");
                lblMargin.Text = Functions.GetTranslatedMessage(687, "Margin around image:");
                lblImageType.Text = Functions.GetTranslatedMessage(689, "Image type:");
                lblServiceProvider.Text = Functions.GetTranslatedMessage(705, "Server provider:");
            }

            cboImageRes.Items.Add(Functions.GetTranslatedMessage(682, "Normal"));
            cboImageRes.Items.Add(Functions.GetTranslatedMessage(683, "Medium"));
            cboImageRes.Items.Add(Functions.GetTranslatedMessage(684, "High"));
            cboImageRes.Items.Add(Functions.GetTranslatedMessage(685, "Highest"));

            // Index 0 is the default until RestoreSettings applies a saved index.
            cboImageRes.SelectedIndex = 0;


            cboImageType.Items.Add(Functions.GetTranslatedMessage(692, "Satellite"));
            cboImageType.Items.Add(Functions.GetTranslatedMessage(693, "Map"));
            cboImageType.Items.Add(Functions.GetTranslatedMessage(694, "Hybrid"));

            cboImageType.SelectedIndex = 0;

            lblInsertionUnits.Text = Functions.GetTranslatedMessage(789, "Insertion units:");
            lblConvToMeterFac.Text = Functions.GetTranslatedMessage(644, "Conversion to meter factor:");
        }

        void cboServiceProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the selected unit's meters factor and allows editing only for the custom unit.
        /// That unit is recognized by comparing its name with the same translated message used when
        /// the list was filled.
        /// </summary>
        void cboUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            CUnit cu = (CUnit)cboUnits.SelectedItem;

            txbConvToMeterFac.DoubleValue = cu.ConvFac;
            txbConvToMeterFac.Enabled = cu.UnitName == Functions.GetTranslatedMessage(642, "Custom unit");
        }
    }
}
