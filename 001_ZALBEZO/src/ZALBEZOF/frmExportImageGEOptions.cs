/*
 * Shows a modal options dialog for capturing an image and exporting it, and packs every choice
 * into one parenthesized, space-separated list in LispString for the caller to read once
 * DialogResult is OK. The constructor lays out the controls, applies translated captions and then
 * restores the last-used choices from an XML profile, so restored values win over translated
 * defaults. While the dialog is open, the color-conversion radio buttons and the format combo box
 * switch the background-color controls on and off. Accepting may first ask for a target file, then
 * builds the list, saves the current choices back to the profile and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using AMS.Profile;
namespace ZALBEZOF
{
	public class frmExportImageGEOptions : Form
	{
		private IContainer components;
        private Button btnHelp;
		private Button btnCancel;
		private Button btnAccept;
		private GroupBox groupBox3;
		private RadioButton rbtnSaveImage;
		private RadioButton rbtnAutoSaveImage;
		private GroupBox groupBox4;
		private RadioButton rbtnColConvNone;
		private RadioButton rbtnColConvGrayScale;
		private RadioButton rbtnColConvBW;
		private Label label1;
		private ComboBox cboImageFormat;
		private CheckBox chkMakeBackGColorTransparent;
		private GroupBox grpBackGColor;
		private Button btnDefineBackGColor;
		private PictureBox pboxBackGColor;
		private RadioButton rbtnChangeBackColor;
		private RadioButton rbtnKeepBackColor;
		private Label label4;
		private NumericUpDown numImageOpacity;
		private Label label6;
		private CheckBox chkSetScreenshotTiles;
		private Label label13;
        private TextBox txbImageName;
		private Label label5;
		private TextBox txbImageDescription;

		public frmExportImageGEOptions()
		{
			InitializeComponent();
			// Stays empty unless Accept completes, so a cancelled dialog leaves the caller an
			// empty string.
			LispString = (string)"";
            Functions.InitHelp();
			TranslateForm();
			RestoreSettings();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportImageGEOptions));
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.grpBackGColor = new System.Windows.Forms.GroupBox();
            this.btnDefineBackGColor = new System.Windows.Forms.Button();
            this.chkMakeBackGColorTransparent = new System.Windows.Forms.CheckBox();
            this.pboxBackGColor = new System.Windows.Forms.PictureBox();
            this.rbtnChangeBackColor = new System.Windows.Forms.RadioButton();
            this.rbtnKeepBackColor = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkSetScreenshotTiles = new System.Windows.Forms.CheckBox();
            this.rbtnSaveImage = new System.Windows.Forms.RadioButton();
            this.rbtnAutoSaveImage = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.rbtnColConvNone = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.numImageOpacity = new System.Windows.Forms.NumericUpDown();
            this.rbtnColConvGrayScale = new System.Windows.Forms.RadioButton();
            this.rbtnColConvBW = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cboImageFormat = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txbImageName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txbImageDescription = new System.Windows.Forms.TextBox();
            this.grpBackGColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxBackGColor)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numImageOpacity)).BeginInit();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // grpBackGColor
            // 
            this.grpBackGColor.Controls.Add(this.btnDefineBackGColor);
            this.grpBackGColor.Controls.Add(this.chkMakeBackGColorTransparent);
            this.grpBackGColor.Controls.Add(this.pboxBackGColor);
            this.grpBackGColor.Controls.Add(this.rbtnChangeBackColor);
            this.grpBackGColor.Controls.Add(this.rbtnKeepBackColor);
            resources.ApplyResources(this.grpBackGColor, "grpBackGColor");
            this.grpBackGColor.Name = "grpBackGColor";
            this.grpBackGColor.TabStop = false;
            // 
            // btnDefineBackGColor
            // 
            resources.ApplyResources(this.btnDefineBackGColor, "btnDefineBackGColor");
            this.btnDefineBackGColor.Name = "btnDefineBackGColor";
            this.btnDefineBackGColor.UseVisualStyleBackColor = true;
            this.btnDefineBackGColor.Click += new System.EventHandler(this.btnDefineBackGColor_Click);
            // 
            // chkMakeBackGColorTransparent
            // 
            resources.ApplyResources(this.chkMakeBackGColorTransparent, "chkMakeBackGColorTransparent");
            this.chkMakeBackGColorTransparent.Name = "chkMakeBackGColorTransparent";
            this.chkMakeBackGColorTransparent.UseVisualStyleBackColor = true;
            this.chkMakeBackGColorTransparent.CheckedChanged += new System.EventHandler(this.chkMakeBackGColorTransparent_CheckedChanged);
            // 
            // pboxBackGColor
            // 
            this.pboxBackGColor.BackColor = System.Drawing.Color.White;
            this.pboxBackGColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pboxBackGColor, "pboxBackGColor");
            this.pboxBackGColor.Name = "pboxBackGColor";
            this.pboxBackGColor.TabStop = false;
            // 
            // rbtnChangeBackColor
            // 
            resources.ApplyResources(this.rbtnChangeBackColor, "rbtnChangeBackColor");
            this.rbtnChangeBackColor.Name = "rbtnChangeBackColor";
            this.rbtnChangeBackColor.UseVisualStyleBackColor = true;
            // 
            // rbtnKeepBackColor
            // 
            resources.ApplyResources(this.rbtnKeepBackColor, "rbtnKeepBackColor");
            this.rbtnKeepBackColor.Checked = true;
            this.rbtnKeepBackColor.Name = "rbtnKeepBackColor";
            this.rbtnKeepBackColor.TabStop = true;
            this.rbtnKeepBackColor.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkSetScreenshotTiles);
            this.groupBox3.Controls.Add(this.rbtnSaveImage);
            this.groupBox3.Controls.Add(this.rbtnAutoSaveImage);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // chkSetScreenshotTiles
            // 
            resources.ApplyResources(this.chkSetScreenshotTiles, "chkSetScreenshotTiles");
            this.chkSetScreenshotTiles.Name = "chkSetScreenshotTiles";
            this.chkSetScreenshotTiles.UseVisualStyleBackColor = true;
            // 
            // rbtnSaveImage
            // 
            resources.ApplyResources(this.rbtnSaveImage, "rbtnSaveImage");
            this.rbtnSaveImage.Name = "rbtnSaveImage";
            this.rbtnSaveImage.UseVisualStyleBackColor = true;
            // 
            // rbtnAutoSaveImage
            // 
            resources.ApplyResources(this.rbtnAutoSaveImage, "rbtnAutoSaveImage");
            this.rbtnAutoSaveImage.Checked = true;
            this.rbtnAutoSaveImage.Name = "rbtnAutoSaveImage";
            this.rbtnAutoSaveImage.TabStop = true;
            this.rbtnAutoSaveImage.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.rbtnColConvNone);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.numImageOpacity);
            this.groupBox4.Controls.Add(this.rbtnColConvGrayScale);
            this.groupBox4.Controls.Add(this.rbtnColConvBW);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.cboImageFormat);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // rbtnColConvNone
            // 
            resources.ApplyResources(this.rbtnColConvNone, "rbtnColConvNone");
            this.rbtnColConvNone.Checked = true;
            this.rbtnColConvNone.Name = "rbtnColConvNone";
            this.rbtnColConvNone.TabStop = true;
            this.rbtnColConvNone.UseVisualStyleBackColor = true;
            this.rbtnColConvNone.CheckedChanged += new System.EventHandler(this.rbtnColConvNone_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // numImageOpacity
            // 
            resources.ApplyResources(this.numImageOpacity, "numImageOpacity");
            this.numImageOpacity.Name = "numImageOpacity";
            this.numImageOpacity.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // rbtnColConvGrayScale
            // 
            resources.ApplyResources(this.rbtnColConvGrayScale, "rbtnColConvGrayScale");
            this.rbtnColConvGrayScale.Name = "rbtnColConvGrayScale";
            this.rbtnColConvGrayScale.UseVisualStyleBackColor = true;
            this.rbtnColConvGrayScale.CheckedChanged += new System.EventHandler(this.rbtnColConvGrayScale_CheckedChanged);
            // 
            // rbtnColConvBW
            // 
            resources.ApplyResources(this.rbtnColConvBW, "rbtnColConvBW");
            this.rbtnColConvBW.Name = "rbtnColConvBW";
            this.rbtnColConvBW.UseVisualStyleBackColor = true;
            this.rbtnColConvBW.CheckedChanged += new System.EventHandler(this.rbtnColConvBW_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cboImageFormat
            // 
            this.cboImageFormat.FormattingEnabled = true;
            this.cboImageFormat.Items.AddRange(new object[] {
            resources.GetString("cboImageFormat.Items"),
            resources.GetString("cboImageFormat.Items1"),
            resources.GetString("cboImageFormat.Items2"),
            resources.GetString("cboImageFormat.Items3"),
            resources.GetString("cboImageFormat.Items4")});
            resources.ApplyResources(this.cboImageFormat, "cboImageFormat");
            this.cboImageFormat.Name = "cboImageFormat";
            this.cboImageFormat.SelectedIndexChanged += new System.EventHandler(this.cboImageFormat_SelectedIndexChanged);
            // 
            // label13
                        // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // txbImageName
            // 
            resources.ApplyResources(this.txbImageName, "txbImageName");
            this.txbImageName.Name = "txbImageName";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txbImageDescription
            // 
            resources.ApplyResources(this.txbImageDescription, "txbImageDescription");
            this.txbImageDescription.Name = "txbImageDescription";
            // 
            // frmExportImageGEOptions
            // 
            this.AcceptButton = this.btnAccept;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.grpBackGColor);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.txbImageName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txbImageDescription);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportImageGEOptions";
            this.ShowInTaskbar = false;
            this.grpBackGColor.ResumeLayout(false);
            this.grpBackGColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxBackGColor)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numImageOpacity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		/// <summary>
		/// Order of items after Accept: path, conversion code, format, opacity 0–255, keep flag,
		/// change flag, (R G B), transparent flag, name, description, tiles flag.
		/// </summary>
		public string LispString { get; set; }
		private void btnDefineBackGColor_Click(object sender, EventArgs e)
		{
			ColorDialog oColorDlg = new ColorDialog();
			DialogResult result;
			result = oColorDlg.ShowDialog(this);
			if (result == DialogResult.OK)
			{
				// Choosing a color also selects the change option, because the picked color is
				// only written to LispString when that option is checked and enabled.
				pboxBackGColor.BackColor = oColorDlg.Color;
				rbtnChangeBackColor.Checked = true;
			}
		}
		private void chkMakeBackGColorTransparent_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void btnAccept_Click(object sender, EventArgs e)
		{
			string sMyScreenPath = (string)"";
			// With auto-save selected no dialog is shown and the path item is written as an empty
			// quoted string.
			if (rbtnSaveImage.Checked)
			{
				SaveFileDialog fd = new SaveFileDialog();
				fd.Title = (string)Functions.GetTranslatedMessage(364, "Save image file");
				fd.FileName = (string)"";
				// The filter comes from the combo text; if that text matches none of the five
				// names, for example a value restored from the profile, Filter keeps its default.
				if (cboImageFormat.Text == "BMP")
				{
					fd.Filter = (string)Functions.GetTranslatedMessage(365, "BMP File") + "|*.bmp";
				}
				else if (cboImageFormat.Text == "JPEG")
				{
					fd.Filter = (string)Functions.GetTranslatedMessage(366, "JPEG file") + "|*.jpeg";
				}
				else if (cboImageFormat.Text == "TIFF")
				{
					fd.Filter = (string)Functions.GetTranslatedMessage(367, "TIFF file") + "|*.tiff";
				}
				else if (cboImageFormat.Text == "PNG")
				{
					fd.Filter = (string)Functions.GetTranslatedMessage(656, "PNG file") + "|*.png";
				}
				else if (cboImageFormat.Text == "GIF")
				{
					fd.Filter = (string)Functions.GetTranslatedMessage(657, "GIF file") + "|*.gif";
				}
				fd.FilterIndex = 1;
				DialogResult dr = fd.ShowDialog(this);
				// Cancelling the file dialog returns without setting DialogResult, so the options
				// form stays open.
				if (dr == DialogResult.OK)
					sMyScreenPath = fd.FileName;
				else
					return;
			}
			// Worked example: path C:\a\b.png, no conversion, PNG, opacity 50, keep checked,
			// transparent checked, tiles off gives ("C:/a/b.png" 0 "PNG" 127 1 0 (255 255 255) 1
			// "name" "desc" 0).
			LispString = "(";
			// Backslashes become forward slashes so the path goes into the quoted string as plain
			// characters.
			LispString = LispString + "\"" + sMyScreenPath.Replace('\\', '/') + "\"";
			// Codes are 0 for no conversion, 1 for black and white, and 2 for grayscale, which is
			// the fallback branch.
			if (rbtnColConvNone.Checked)
				LispString = LispString + " 0";
			else if (rbtnColConvBW.Checked)
				LispString = LispString + " 1";
			else
				LispString = LispString + " 2";
			LispString = LispString + " \"" + cboImageFormat.Text + "\"";
			// Percent is scaled to 0–255 and truncated: 100 gives 255, 50 gives 127.5 and then
			// 127.
			LispString = LispString + " " + (int)((numImageOpacity.Value / 100) * 255);
			// A flag counts only when its control and group are enabled; under black and white or
			// grayscale both background radios are disabled, so both flags are 0 and the color
			// falls back to white.
			LispString = LispString + (grpBackGColor.Enabled && rbtnKeepBackColor.Enabled && rbtnKeepBackColor.Checked ? " 1" : " 0");
			LispString = LispString + (grpBackGColor.Enabled && rbtnChangeBackColor.Enabled && rbtnChangeBackColor.Checked ? " 1" : " 0");
			if (grpBackGColor.Enabled && rbtnChangeBackColor.Enabled && rbtnChangeBackColor.Checked)
				LispString = LispString + " (" + pboxBackGColor.BackColor.R + " " + pboxBackGColor.BackColor.G + " " + pboxBackGColor.BackColor.B + ")";
			else
				LispString = LispString + " (255 255 255)";
			LispString = LispString + (grpBackGColor.Enabled && chkMakeBackGColorTransparent.Enabled && chkMakeBackGColorTransparent.Checked ? " 1" : " 0");
			LispString = LispString + " \"" + txbImageName.Text + "\"";
			LispString = LispString + " \"" + txbImageDescription.Text + "\"";
			LispString = LispString + (chkSetScreenshotTiles.Checked ? " 1" : " 0");
			LispString = LispString + ")";
			// DialogResult is set before saving and closing so the caller sees OK and can read
			// LispString.
			this.DialogResult = DialogResult.OK;
			SaveSettings();
			Close();


		}
		/// <summary>
		/// Black and white and grayscale lock the keep/change choice and the color picker but
		/// enable the transparency box whatever the format, which overrides the PNG-only rule until
		/// the format changes again.
		/// </summary>
		private void rbtnColConvBW_CheckedChanged(object sender, EventArgs e)
		{
			if (rbtnColConvBW.Checked)
			{
				grpBackGColor.Enabled = true;
				rbtnKeepBackColor.Enabled = false;
				rbtnChangeBackColor.Enabled = false;
				pboxBackGColor.Enabled = false;
				btnDefineBackGColor.Enabled = false;
				chkMakeBackGColorTransparent.Enabled = true;
			}
		}
		private void rbtnColConvGrayScale_CheckedChanged(object sender, EventArgs e)
		{
			if (rbtnColConvGrayScale.Checked)
			{
				grpBackGColor.Enabled = true;
				rbtnKeepBackColor.Enabled = false;
				rbtnChangeBackColor.Enabled = false;
				pboxBackGColor.Enabled = false;
				btnDefineBackGColor.Enabled = false;
				chkMakeBackGColorTransparent.Enabled = true;
			}
		}
		/// <summary>
		/// Full color re-enables every background control.
		/// </summary>
		private void rbtnColConvNone_CheckedChanged(object sender, EventArgs e)
		{
			if (rbtnColConvNone.Checked)
			{
				grpBackGColor.Enabled = true;
				rbtnKeepBackColor.Enabled = true;
				rbtnChangeBackColor.Enabled = true;
				pboxBackGColor.Enabled = true;
				btnDefineBackGColor.Enabled = true;
				chkMakeBackGColorTransparent.Enabled = true;
			}
		}
		private void cboImageFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only an exact, case-sensitive "PNG" enables the transparency box.
			chkMakeBackGColorTransparent.Enabled = cboImageFormat.Text == "PNG";
		}
		private void btnHelp_Click(object sender, EventArgs e)
		{
            // Opens help topic id 50 in the file named by the shared help provider.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "50");
		}
		private void SaveSettings()
		{
			try
			{
				// Writes to AppConfig.cfg in the application folder under section ExportImageToGE;
				// any exception is swallowed so a failed save never stops the dialog from closing.
				Profile profile = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				profile.SetValue("ExportImageToGE", "ImageAutoSave", rbtnAutoSaveImage.Checked);
				profile.SetValue("ExportImageToGE", "ImageSelectWhereToSave", rbtnSaveImage.Checked);
				profile.SetValue("ExportImageToGE", "ImageSetTiles", chkSetScreenshotTiles.Checked);
				profile.SetValue("ExportImageToGE", "ImageCaptureFullColor", rbtnColConvNone.Checked);
				profile.SetValue("ExportImageToGE", "ImageCaptureGrayscale", rbtnColConvGrayScale.Checked);
				profile.SetValue("ExportImageToGE", "ImageCaptureBW", rbtnColConvBW.Checked);
				profile.SetValue("ExportImageToGE", "ImageCaptureFormat", cboImageFormat.Text);
				profile.SetValue("ExportImageToGE", "ImageCaptureOpacity", numImageOpacity.Value);
				profile.SetValue("ExportImageToGE", "ImageBGKeepColor", rbtnKeepBackColor.Checked);
				profile.SetValue("ExportImageToGE", "ImageBGChangeColor", rbtnChangeBackColor.Checked);
				profile.SetValue("ExportImageToGE", "ImageBGColorRed", pboxBackGColor.BackColor.R);
				profile.SetValue("ExportImageToGE", "ImageBGColorGreen", pboxBackGColor.BackColor.G);
				profile.SetValue("ExportImageToGE", "ImageBGColorBlue", pboxBackGColor.BackColor.B);
				profile.SetValue("ExportImageToGE", "ImageBGMakeTransparent", chkMakeBackGColorTransparent.Checked);
				profile.SetValue("ExportImageToGE", "DatumImageName", txbImageName.Text);
				profile.SetValue("ExportImageToGE", "DatumImageDesc", txbImageDescription.Text);
			}
			catch
			{
			}
		}
		/// <summary>
		/// Reads the keys written by SaveSettings in one try block, so the first missing or
		/// unparsable value stops the restore and leaves later controls at their current values.
		/// </summary>
		private void RestoreSettings()
		{
			try
			{
				Profile profile = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				// Radio order matters: setting Checked to true clears the other buttons in its
				// group, while false clears none, so the last true value read in each group wins.
				rbtnAutoSaveImage.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageAutoSave"));
				rbtnSaveImage.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageSelectWhereToSave"));
				chkSetScreenshotTiles.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageSetTiles"));
				// Checking a conversion radio button here fires its CheckedChanged handler, which
				// sets the background controls' enabled states.
				rbtnColConvNone.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageCaptureFullColor"));
				rbtnColConvGrayScale.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageCaptureGrayscale"));
				rbtnColConvBW.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageCaptureBW"));
				cboImageFormat.Text = (string)profile.GetValue("ExportImageToGE", "ImageCaptureFormat");
				// Parsed with the culture object held in Interface._cInfoEnUS, not the current
				// culture.
				numImageOpacity.Value = decimal.Parse((string)profile.GetValue("ExportImageToGE", "ImageCaptureOpacity"),Interface._cInfoEnUS);
				rbtnKeepBackColor.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageBGKeepColor"));
				rbtnChangeBackColor.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageBGChangeColor"));
				// Color.FromArgb throws for any component outside 0–255; that throw is caught
				// below and skips the remaining settings.
				pboxBackGColor.BackColor = System.Drawing.Color.FromArgb(int.Parse((string)profile.GetValue("ExportImageToGE", "ImageBGColorRed")),
					int.Parse((string)profile.GetValue("ExportImageToGE", "ImageBGColorGreen")),
					int.Parse((string)profile.GetValue("ExportImageToGE", "ImageBGColorBlue")));
				chkMakeBackGColorTransparent.Checked = bool.Parse((string)profile.GetValue("ExportImageToGE", "ImageBGMakeTransparent"));
				txbImageName.Text = (string)profile.GetValue("ExportImageToGE", "DatumImageName");
				txbImageDescription.Text = (string)profile.GetValue("ExportImageToGE", "DatumImageDesc");
			}
			catch
			{
			}
		}
		/// <summary>
		/// Captions change only when a message document is loaded; otherwise the texts from the
		/// designer resources stay.
		/// </summary>
		private void TranslateForm()
		{
			if (Interface._messageDoc != null)
			{
				this.Text = Functions.GetTranslatedMessage(125, "..."/* Options */);
				btnAccept.Text = Functions.GetTranslatedMessage(5, "OK");
				btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
				btnDefineBackGColor.Text = Functions.GetTranslatedMessage(126, "Modify...");
				btnHelp.Text = Functions.GetTranslatedMessage(8, "Help");
				chkMakeBackGColorTransparent.Text = Functions.GetTranslatedMessage(128, "Make background color transparent");
				chkSetScreenshotTiles.Text = Functions.GetTranslatedMessage(129, "Capture the full screen, as if you had pressed the Set Tiles button in EarthExplorer");
				groupBox3.Text = Functions.GetTranslatedMessage(130, "3. When to save Capture Image to disk");
				groupBox4.Text = Functions.GetTranslatedMessage(131, "1. Image format");
				grpBackGColor.Text = Functions.GetTranslatedMessage(133, "Background Color");
				label1.Text = Functions.GetTranslatedMessage(135, "2. Colors conversion");
				label13.Text = Functions.GetTranslatedMessage(138, "Saved image naming");
				label4.Text = Functions.GetTranslatedMessage(140, "4. Capture image opacity");
				label5.Text = Functions.GetTranslatedMessage(141, "Image description");
				rbtnAutoSaveImage.Text = Functions.GetTranslatedMessage(142, "When importing image into a Dwg automatically save image to same Dwg file path (%AUTO_DWG_PATH%\\%AUTO_DWG_FILENAME% to save image)");
				rbtnChangeBackColor.Text = Functions.GetTranslatedMessage(143, "Redifine it with ");
				rbtnColConvBW.Text = Functions.GetTranslatedMessage(144, "Convert Image to Black and White Colors");
				rbtnColConvGrayScale.Text = Functions.GetTranslatedMessage(145, "Convert Image to GrayScale Colors");
				rbtnColConvNone.Text = Functions.GetTranslatedMessage(146, "No color conversion");
				rbtnKeepBackColor.Text = Functions.GetTranslatedMessage(147, "Keep It");
				rbtnSaveImage.Text = Functions.GetTranslatedMessage(149, "Select where on destination disk to save");
				// This default goes into the text box itself, not a label, and RestoreSettings
				// overwrites it when a saved name can be read.
				txbImageName.Text = Functions.GetTranslatedMessage(151, "This String will be used on the Save File Name %DATE%_TimeStamp_%TIME%_.%EXTENSION%");
			}
		}
	}
}
