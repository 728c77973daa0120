/*
 * Collects the options for grabbing a georeferenced map image and, on Accept, packs them into a
 * parenthesized, space-separated string exposed through LispString. The constructor builds the
 * controls, applies translated captions and then restores the last-used choices from AppConfig.cfg
 * in the application folder. The user must first run the shared georeference dialog through
 * btnGeolocatePoly, because both Accept and the save-parameters button refuse to continue while no
 * parameters are held. Accept keeps prompting for an image file until the chosen path suits the
 * selected path type, then builds the string, saves the settings and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AMS.Profile;
using System.IO;

namespace ZALBEZO
{
	public class frmGrabMapImage : System.Windows.Forms.Form
	{
		#region General variables definition

		/// <summary>
		/// Georeference parameters copied from the georeference dialog; null until that dialog
		/// closes with OK, and Accept is blocked while it stays null.
		/// </summary>
		private double[] m_geoparams;
		/// <summary>
		/// Georeference dialog handed in by the caller; each click of btnGeolocatePoly shows this
		/// same instance again.
		/// </summary>
		private frmGeoRefDWG m_fGeoRefDWG;
		/// <summary>
		/// Folder of the current drawing, not the drawing file itself; stays null when the
		/// constructor gets a null or empty path, which the relative-path branch treats as an
		/// unsaved drawing.
		/// </summary>
		private string m_dwgPath;
		/// <summary>
		/// File type last picked in the save dialog, used directly as its 1-based FilterIndex (1
		/// BMP, 2 JPEG, 3 TIFF in the filter string).
		/// </summary>
		private ImageFType m_imageFormatIndex;

		#endregion

		#region WindowsFormsDesigner generated variables

		// NOTE: The following procedure is required by the Windows Forms Designer
		// It can be modified using the Windows Forms Designer.  
		// Do not modify it using the code editor.

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox chkHideImageFrame;
		private System.Windows.Forms.GroupBox grpClipImage;
		private System.Windows.Forms.Label label12;
		private ZALBEZO.NumericTextBox ntxbMaxSegLength;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numDeflectionAngle;
		private System.Windows.Forms.CheckBox chkClipImage;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rbtnImageCaptureGrayScale;
		private System.Windows.Forms.RadioButton rbtnImageCaptureColor;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Label lblImageRes;
		private System.Windows.Forms.ComboBox cboImageRes;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblMargin;
		private System.Windows.Forms.NumericUpDown numMargin;
		private System.Windows.Forms.Button btnGeolocatePoly;
		private System.Windows.Forms.Button btnSaveGeoRefParams;
		private System.Windows.Forms.CheckBox chkSaveGeoParamsToDWG;
		private System.Windows.Forms.RadioButton rbtnRelativePath;
		private System.Windows.Forms.RadioButton rbtnNoPath;
		private System.Windows.Forms.RadioButton rbtnFullPath;

		#endregion

		public frmGrabMapImage( string dwgPath, ref frmGeoRefDWG fGeoRefDWG )
		{
			//
			// Required for Windows Forms Designer support
			//
			InitializeComponent();
			TranslateForm();
			RestoreSettings();
			m_geoparams = null;
			m_fGeoRefDWG = fGeoRefDWG;
			if (!String.IsNullOrEmpty(dwgPath))
			{
				m_dwgPath = Path.GetDirectoryName(dwgPath);
			}
			// Set after RestoreSettings, so the saved ImageFormatIndex is replaced by JPEG
			// whenever the form is built.
			m_imageFormatIndex = ImageFType.IMGFT_JPEG;
		}

		#region General methods

		/// <summary>
		/// The combo items must be added here, before RestoreSettings runs, because restoring
		/// SelectedIndex on an empty combo would throw and end the restore early.
		/// </summary>
		private void TranslateForm()
		{
			// With no message document loaded, the captions keep the text set in
			// InitializeComponent.
			if( Interface._messageDoc != null ) 
			{
				this.Text = Functions.GetTranslatedMessage( 701, "" );
				btnAccept.Text = Functions.GetTranslatedMessage( 5, "" );
				btnCancel.Text = Functions.GetTranslatedMessage( 6, "" );
				btnHelp.Text = Functions.GetTranslatedMessage( 8, "" );
				chkClipImage.Text = Functions.GetTranslatedMessage( 156, "" );
				chkHideImageFrame.Text = Functions.GetTranslatedMessage( 157, "" );
				groupBox2.Text = Functions.GetTranslatedMessage( 131, "" );
				groupBox3.Text = Functions.GetTranslatedMessage( 130, "" );
				groupBox4.Text = Functions.GetTranslatedMessage( 159, "" );
				grpClipImage.Text = Functions.GetTranslatedMessage( 160, "" );
				label12.Text = Functions.GetTranslatedMessage( 161, "" );
				label4.Text = Functions.GetTranslatedMessage( 162, "" );
				rbtnImageCaptureColor.Text = Functions.GetTranslatedMessage( 146, "" );
				rbtnImageCaptureGrayScale.Text = Functions.GetTranslatedMessage( 145, "" );
				lblImageRes.Text = Functions.GetTranslatedMessage( 686, "Image resolution:" );
				lblMargin.Text = Functions.GetTranslatedMessage( 687, "Margin around image:" );
				btnGeolocatePoly.Text = Functions.GetTranslatedMessage( 700, "Geolocate selected polyline..." );
				chkSaveGeoParamsToDWG.Text = Functions.GetTranslatedMessage( 703, "Save georeference parameters in current drawing" );
				rbtnFullPath.Text = Functions.GetTranslatedMessage(800, "Full path");
				rbtnNoPath.Text = Functions.GetTranslatedMessage(802, "No path");
				rbtnRelativePath.Text = Functions.GetTranslatedMessage(801, "Relative path");
		  }

			// Added whatever the message document state is, using the fallback text given here;
			// the resulting SelectedIndex from 0 to 3 is what Accept writes into LispString.
			cboImageRes.Items.Add(Functions.GetTranslatedMessage(682, "Normal"));
			cboImageRes.Items.Add(Functions.GetTranslatedMessage(683, "Medium"));
			cboImageRes.Items.Add(Functions.GetTranslatedMessage(684, "High"));
			cboImageRes.Items.Add(Functions.GetTranslatedMessage(685, "Highest"));
			cboImageRes.SelectedIndex = 0;
      rbtnFullPath.Text = Functions.GetTranslatedMessage(800, "Full path");
      rbtnNoPath.Text = Functions.GetTranslatedMessage(802, "No path");
      rbtnRelativePath.Text = Functions.GetTranslatedMessage(801, "Relative path");
      btnAccept.Focus();
		}

		#endregion

		#region Properties
		public double[] Geoparams
		{
			get
			{
				return m_geoparams;
			}
		}

		/// <summary>
		/// Filled only by a completed Accept; after Cancel or a dismissed file dialog it keeps
		/// whatever value it had before.
		/// </summary>
		public string LispString
		{
			get;
			set;
		}
		#endregion

		#region Events

		private void btnAccept_Click( object sender, System.EventArgs e )
		{
			if( m_geoparams == null )
			{
				System.Windows.Forms.MessageBox.Show( this, Functions.GetTranslatedMessage( 699, "Please geolocate polyline before closing this form" ), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Get image file path
      string imageFilePath = "";
      bool validFilePath = false;
      string dwgFilePath = "";
      // Loops until one of the path-type branches sets validFilePath; a locked file or an unusable
      // relative path sends the user back to the dialog, while cancelling any prompt leaves the
      // form open without saving anything.
      while (!validFilePath)
      {
        SaveFileDialog fileDlg = new SaveFileDialog();
        fileDlg.Title = Functions.GetTranslatedMessage( 364, "Save image file");
        fileDlg.FileName = "";
        fileDlg.Filter = Functions.GetTranslatedMessage( 365, "BMP File") + "|*.bmp|" + Functions.GetTranslatedMessage( 366, "JPEG file") + "|*.jpeg|" + Functions.GetTranslatedMessage( 367, "TIFF file") + "|*.tiff||";
        fileDlg.FilterIndex = (int)m_imageFormatIndex;
        // The drawing folder is offered as the starting folder only for no-path and relative-path
        // modes, where the image is meant to be found relative to the drawing.
        if (rbtnNoPath.Checked || rbtnRelativePath.Checked)
        {
          if (!String.IsNullOrEmpty(m_dwgPath))
          {
            fileDlg.InitialDirectory = m_dwgPath;
          }
        }
        if (fileDlg.ShowDialog(this) != DialogResult.OK)
        {
          return;
        }
        imageFilePath = fileDlg.FileName;
        // Remembered even when the chosen file is rejected later in this pass, so the next dialog
        // opens on the same type.
        m_imageFormatIndex = (ImageFType)fileDlg.FilterIndex;
        if (Functions.IsFileLocked(imageFilePath))
        {
          MessageBox.Show( Functions.GetTranslatedMessage( 804, "Selected file is already already being used by an application or process. Please select another file."),
                          "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          continue;
        }
        if (rbtnNoPath.Checked)
        {
          dwgFilePath = Path.GetFileName(imageFilePath);
          validFilePath = true;
          continue;
        }
        else if (rbtnFullPath.Checked)
        {
          dwgFilePath = imageFilePath;
          validFilePath = true;
          continue;
        }
        else if (rbtnRelativePath.Checked)
        {
          // Without a drawing folder a relative path cannot be computed, so OK falls back to the
          // full path and Cancel gives up on the whole Accept.
          if (String.IsNullOrEmpty(m_dwgPath))
          {
            DialogResult dr = MessageBox.Show(Functions.GetTranslatedMessage(798, "Current drawing must be saved before attaching an image with a relative path. The image will be assigned a full path."),
                          "CAD-Earth", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            if (dr == DialogResult.Cancel)
            {
              return;
            }
            dwgFilePath = imageFilePath;
            validFilePath = true;
            continue;
          }
          string relativePath = Functions.GetRelativePath(imageFilePath, m_dwgPath);
          // The result is accepted only when it equals the bare file name or begins with "..". For
          // example, drawing folder C:\proj and image C:\proj\a.jpeg accept "a.jpeg"; any other
          // shape shows the message and the loop asks again.
          if (!relativePath.Equals(Path.GetFileName(imageFilePath), StringComparison.OrdinalIgnoreCase) && 
                      !relativePath.Substring(0, 2).Equals(".."))
          {
            MessageBox.Show(Functions.GetTranslatedMessage(799, "Relative path can't be extracted from current drawing file path."),
                          "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          }
          else
          {
            dwgFilePath = relativePath;
            validFilePath = true;
          }
        }
      }
      // Field order is fixed and matches the reader of this string: image path, stored path, color
      // flag, resolution index, type, margin, clip flag, hide-frame flag, segment length,
      // deflection angle, save-to-drawing flag. Example: ("C:/maps/a.jpeg" "a.jpeg" 1 0 "JPEG" 5 1
      // 1 20 15 0).
      LispString = "(";
      // Backslashes become forward slashes so they are not read as escape characters inside the
      // quoted strings.
      LispString = LispString + "\"" + imageFilePath.Replace('\\', '/') + "\"";
      LispString = LispString + " \"" + dwgFilePath.Replace('\\', '/') + "\"";
      LispString = LispString + ((this.rbtnImageCaptureColor.Checked) ? " 1" : " 0");
      LispString = LispString + " " + this.cboImageRes.SelectedIndex.ToString();
      // Drops the leading dot and upper-cases the extension, so ".jpeg" becomes "JPEG".
      string imageType = Path.GetExtension(imageFilePath).Substring(1).ToUpper();
      LispString = LispString + " \"" + imageType + "\"";
      LispString = LispString + " " + this.numMargin.Value.ToString();
      LispString = LispString + ((this.chkClipImage.Checked) ? " 1" : " 0");
      LispString = LispString + ((this.chkHideImageFrame.Checked) ? " 1" : " 0");
      LispString = LispString + " " + this.ntxbMaxSegLength.DoubleValue;
      LispString = LispString + " " + this.numDeflectionAngle.Value;
      LispString = LispString + ((this.chkSaveGeoParamsToDWG.Checked) ? " 1" : " 0");
      LispString = LispString + ")";
			// Settings are saved only on this successful path, so Cancel leaves the stored choices
			// unchanged.
			this.DialogResult = DialogResult.OK;
			SaveSettings();
			this.Close();
		}

		#region Settings methods

		/// <summary>
		/// Any failure while writing is swallowed, so the dialog still closes even when the
		/// configuration file cannot be saved.
		/// </summary>
		private void SaveSettings()
		{
			try
			{
				Profile cfg;
				cfg = new Xml( Functions.GetAppPath() + "\\AppConfig.cfg" );
			
				cfg.SetValue( "GEGrabImage", "ImageCaptureFullColor", this.rbtnImageCaptureColor.Checked );
				cfg.SetValue( "GEGrabImage", "ImageCaptureGrayScale", this.rbtnImageCaptureGrayScale.Checked );
				cfg.SetValue( "GEGrabImage", "ImageClip", this.chkClipImage.Checked );
				cfg.SetValue( "GEGrabImage", "ImageHideFrame", this.chkHideImageFrame.Checked );
				cfg.SetValue( "GEGrabImage", "ImageClipCurveMaxSegLength", this.ntxbMaxSegLength.DoubleValue );
				cfg.SetValue( "GEGrabImage", "ImageClipMaxDefAngle", this.numDeflectionAngle.Value );
				cfg.SetValue( "GEGrabImage", "ImageResolution", this.cboImageRes.SelectedIndex );
				cfg.SetValue( "GEGrabImage", "ImageMarginPercent", this.numMargin.Value );
				cfg.SetValue( "GEGrabImage", "ImageSaveGeoparamsInDWG", this.chkSaveGeoParamsToDWG.Checked );
        cfg.SetValue("GEGrabImage", "ImageFullPath", this.rbtnFullPath.Checked);
        cfg.SetValue("GEGrabImage", "ImageNoPath", this.rbtnNoPath.Checked);
        cfg.SetValue("GEGrabImage", "ImageRelativePath", this.rbtnRelativePath.Checked);
        cfg.SetValue("GEGrabImage", "ImageFormatIndex", (int)m_imageFormatIndex);
      }
      catch
			{}
		}

		/// <summary>
		/// All reads share one try block, so the first missing or unparsable value stops the rest
		/// and the remaining controls keep their designer defaults. Numbers are parsed with the
		/// en-US culture held in Interface.
		/// </summary>
		private void RestoreSettings()
		{
			try
			{
				Profile cfg;
				cfg = new Xml( Functions.GetAppPath() + "\\AppConfig.cfg" );
			
				this.rbtnImageCaptureColor.Checked = bool.Parse( (string)cfg.GetValue( "GEGrabImage", "ImageCaptureFullColor" ) );
				this.rbtnImageCaptureGrayScale.Checked = bool.Parse( (string)cfg.GetValue( "GEGrabImage", "ImageCaptureGrayScale" ) );
					this.chkClipImage.Checked = bool.Parse( (string)cfg.GetValue( "GEGrabImage", "ImageClip" ) );
					this.chkHideImageFrame.Checked = bool.Parse( (string)cfg.GetValue( "GEGrabImage", "ImageHideFrame" ) );
					this.ntxbMaxSegLength.DoubleValue = Double.Parse( (string)cfg.GetValue( "GEGrabImage", "ImageClipCurveMaxSegLength" ), Interface._cInfoEnUS );
					this.numDeflectionAngle.Value = System.Decimal.Parse( (string)cfg.GetValue( "GEGrabImage", "ImageClipMaxDefAngle" ), Interface._cInfoEnUS );
					this.cboImageRes.SelectedIndex = Int32.Parse( (string)cfg.GetValue( "GEGrabImage", "ImageResolution" ), Interface._cInfoEnUS );
					this.numMargin.Value = System.Decimal.Parse( (string)cfg.GetValue( "GEGrabImage", "ImageMarginPercent" ), Interface._cInfoEnUS );
				this.chkSaveGeoParamsToDWG.Checked = bool.Parse((string)cfg.GetValue("GEGrabImage", "ImageSaveGeoparamsInDWG"));
        // These three radio buttons sit in the same group box, so checking one clears the others;
        // the last one stored as true is the one left checked.
        this.rbtnRelativePath.Checked = bool.Parse((string)cfg.GetValue("GEGrabImage", "ImageRelativePath"));
        this.rbtnFullPath.Checked = bool.Parse((string)cfg.GetValue("GEGrabImage", "ImageFullPath"));
        this.rbtnNoPath.Checked = bool.Parse((string)cfg.GetValue("GEGrabImage", "ImageNoPath"));
        m_imageFormatIndex = (ImageFType)Int32.Parse((string)cfg.GetValue("GEGrabImage", "ImageFormatIndex"));
      }
      catch
			{}
		}

		#endregion

		private void btnHelp_Click( object sender, System.EventArgs e )
		{
			// Opens topic 320 of the shared help file.
			Help.ShowHelp( this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "320" ); 
		}

		/// <summary>
		/// Modal; the parameters are replaced only on OK, so a cancelled run keeps any previous
		/// result.
		/// </summary>
		private void btnGeolocatePoly_Click( object sender, System.EventArgs e )
		{
			m_fGeoRefDWG.ShowDialog( this );
			if( m_fGeoRefDWG.DialogResult == System.Windows.Forms.DialogResult.OK )
			{
				m_geoparams = m_fGeoRefDWG.GeoRefParams;
			}
		}

		/// <summary>
		/// Needs the same prior geolocation as Accept; the writing itself, including choosing the
		/// file, is left to Functions.SaveGeoRefParams.
		/// </summary>
		private void btnSaveGeoRefParams_Click( object sender, System.EventArgs e )
		{
			if( m_geoparams == null )
			{
					System.Windows.Forms.MessageBox.Show( this, Functions.GetTranslatedMessage( 704, "Please geolocate polyline before saving georeference paramaters to file." ), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			Functions.SaveGeoRefParams( m_geoparams, this );
		}

		#endregion

		#region  Windows Forms Designer generated code 

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only when called from Dispose, not from
			// the finalizer.
			if( disposing )
			{
				if( components != null ) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing ); 
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGrabMapImage));
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.chkHideImageFrame = new System.Windows.Forms.CheckBox();
      this.grpClipImage = new System.Windows.Forms.GroupBox();
      this.label12 = new System.Windows.Forms.Label();
      this.ntxbMaxSegLength = new ZALBEZO.NumericTextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.numDeflectionAngle = new System.Windows.Forms.NumericUpDown();
      this.chkClipImage = new System.Windows.Forms.CheckBox();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.rbtnRelativePath = new System.Windows.Forms.RadioButton();
      this.rbtnNoPath = new System.Windows.Forms.RadioButton();
      this.rbtnFullPath = new System.Windows.Forms.RadioButton();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.rbtnImageCaptureGrayScale = new System.Windows.Forms.RadioButton();
      this.rbtnImageCaptureColor = new System.Windows.Forms.RadioButton();
      this.label3 = new System.Windows.Forms.Label();
      this.lblMargin = new System.Windows.Forms.Label();
      this.cboImageRes = new System.Windows.Forms.ComboBox();
      this.numMargin = new System.Windows.Forms.NumericUpDown();
      this.lblImageRes = new System.Windows.Forms.Label();
      this.btnHelp = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnAccept = new System.Windows.Forms.Button();
      this.btnGeolocatePoly = new System.Windows.Forms.Button();
      this.btnSaveGeoRefParams = new System.Windows.Forms.Button();
      this.chkSaveGeoParamsToDWG = new System.Windows.Forms.CheckBox();
      this.groupBox4.SuspendLayout();
      this.grpClipImage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).BeginInit();
      this.groupBox3.SuspendLayout();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numMargin)).BeginInit();
      this.SuspendLayout();
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.chkHideImageFrame);
      this.groupBox4.Controls.Add(this.grpClipImage);
      this.groupBox4.Controls.Add(this.chkClipImage);
      this.groupBox4.Location = new System.Drawing.Point(26, 242);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(295, 171);
      this.groupBox4.TabIndex = 2;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "Image clipping";
      // 
      // chkHideImageFrame
      // 
      this.chkHideImageFrame.AutoSize = true;
      this.chkHideImageFrame.Checked = true;
      this.chkHideImageFrame.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkHideImageFrame.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.chkHideImageFrame.Location = new System.Drawing.Point(67, 42);
      this.chkHideImageFrame.Name = "chkHideImageFrame";
      this.chkHideImageFrame.Size = new System.Drawing.Size(108, 17);
      this.chkHideImageFrame.TabIndex = 1;
      this.chkHideImageFrame.Text = "Hide image frame";
      this.chkHideImageFrame.UseVisualStyleBackColor = true;
      // 
      // grpClipImage
      // 
      this.grpClipImage.Controls.Add(this.label12);
      this.grpClipImage.Controls.Add(this.ntxbMaxSegLength);
      this.grpClipImage.Controls.Add(this.label4);
      this.grpClipImage.Controls.Add(this.numDeflectionAngle);
      this.grpClipImage.Location = new System.Drawing.Point(4, 74);
      this.grpClipImage.Name = "grpClipImage";
      this.grpClipImage.Size = new System.Drawing.Size(285, 85);
      this.grpClipImage.TabIndex = 2;
      this.grpClipImage.TabStop = false;
      this.grpClipImage.Text = "Curve smoothness";
      // 
      // label12
      // 
      this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label12.Location = new System.Drawing.Point(6, 22);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(166, 17);
      this.label12.TabIndex = 0;
      this.label12.Text = "Maximum segment length:";
      this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // ntxbMaxSegLength
      // 
      this.ntxbMaxSegLength.AllowNegative = true;
      this.ntxbMaxSegLength.AllowZero = true;
      this.ntxbMaxSegLength.DecimalPlaces = 2;
      this.ntxbMaxSegLength.DecimalValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
      this.ntxbMaxSegLength.DoubleValue = 20D;
      this.ntxbMaxSegLength.Format = "0.00";
      this.ntxbMaxSegLength.IntValue = 20;
      this.ntxbMaxSegLength.Location = new System.Drawing.Point(193, 19);
      this.ntxbMaxSegLength.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
      this.ntxbMaxSegLength.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.ntxbMaxSegLength.Name = "ntxbMaxSegLength";
      this.ntxbMaxSegLength.Size = new System.Drawing.Size(47, 20);
      this.ntxbMaxSegLength.TabIndex = 0;
      this.ntxbMaxSegLength.Text = "20.00";
      this.ntxbMaxSegLength.ValidNumber = false;
      // 
      // label4
      // 
      this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label4.Location = new System.Drawing.Point(9, 57);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(163, 18);
      this.label4.TabIndex = 0;
      this.label4.Text = "Maximum deflection angle:";
      this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // numDeflectionAngle
      // 
      this.numDeflectionAngle.Location = new System.Drawing.Point(194, 55);
      this.numDeflectionAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
      this.numDeflectionAngle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.numDeflectionAngle.Name = "numDeflectionAngle";
      this.numDeflectionAngle.Size = new System.Drawing.Size(46, 20);
      this.numDeflectionAngle.TabIndex = 1;
      this.numDeflectionAngle.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
      // 
      // chkClipImage
      // 
      this.chkClipImage.AutoSize = true;
      this.chkClipImage.Checked = true;
      this.chkClipImage.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkClipImage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.chkClipImage.Location = new System.Drawing.Point(67, 19);
      this.chkClipImage.Name = "chkClipImage";
      this.chkClipImage.Size = new System.Drawing.Size(74, 17);
      this.chkClipImage.TabIndex = 0;
      this.chkClipImage.Text = "Clip image";
      this.chkClipImage.UseVisualStyleBackColor = true;
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.rbtnRelativePath);
      this.groupBox3.Controls.Add(this.rbtnNoPath);
      this.groupBox3.Controls.Add(this.rbtnFullPath);
      this.groupBox3.Location = new System.Drawing.Point(28, 6);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(294, 95);
      this.groupBox3.TabIndex = 0;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Image file path type";
      // 
      // rbtnRelativePath
      // 
      this.rbtnRelativePath.AutoSize = true;
      this.rbtnRelativePath.Checked = true;
      this.rbtnRelativePath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.rbtnRelativePath.Location = new System.Drawing.Point(103, 18);
      this.rbtnRelativePath.Name = "rbtnRelativePath";
      this.rbtnRelativePath.Size = new System.Drawing.Size(88, 17);
      this.rbtnRelativePath.TabIndex = 6;
      this.rbtnRelativePath.TabStop = true;
      this.rbtnRelativePath.Text = "Relative path";
      this.rbtnRelativePath.UseVisualStyleBackColor = true;
      // 
      // rbtnNoPath
      // 
      this.rbtnNoPath.AutoSize = true;
      this.rbtnNoPath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.rbtnNoPath.Location = new System.Drawing.Point(103, 64);
      this.rbtnNoPath.Name = "rbtnNoPath";
      this.rbtnNoPath.Size = new System.Drawing.Size(63, 17);
      this.rbtnNoPath.TabIndex = 5;
      this.rbtnNoPath.Text = "No path";
      this.rbtnNoPath.UseVisualStyleBackColor = true;
      // 
      // rbtnFullPath
      // 
      this.rbtnFullPath.AutoSize = true;
      this.rbtnFullPath.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.rbtnFullPath.Location = new System.Drawing.Point(103, 41);
      this.rbtnFullPath.Name = "rbtnFullPath";
      this.rbtnFullPath.Size = new System.Drawing.Size(65, 17);
      this.rbtnFullPath.TabIndex = 4;
      this.rbtnFullPath.Text = "Full path";
      this.rbtnFullPath.UseVisualStyleBackColor = true;
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.rbtnImageCaptureGrayScale);
      this.groupBox2.Controls.Add(this.rbtnImageCaptureColor);
      this.groupBox2.Controls.Add(this.label3);
      this.groupBox2.Controls.Add(this.lblMargin);
      this.groupBox2.Controls.Add(this.cboImageRes);
      this.groupBox2.Controls.Add(this.numMargin);
      this.groupBox2.Controls.Add(this.lblImageRes);
      this.groupBox2.Location = new System.Drawing.Point(28, 107);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(294, 129);
      this.groupBox2.TabIndex = 1;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Image capture";
      // 
      // rbtnImageCaptureGrayScale
      // 
      this.rbtnImageCaptureGrayScale.AutoSize = true;
      this.rbtnImageCaptureGrayScale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.rbtnImageCaptureGrayScale.Location = new System.Drawing.Point(141, 32);
      this.rbtnImageCaptureGrayScale.Name = "rbtnImageCaptureGrayScale";
      this.rbtnImageCaptureGrayScale.Size = new System.Drawing.Size(72, 17);
      this.rbtnImageCaptureGrayScale.TabIndex = 1;
      this.rbtnImageCaptureGrayScale.TabStop = true;
      this.rbtnImageCaptureGrayScale.Text = "Grayscale";
      this.rbtnImageCaptureGrayScale.UseVisualStyleBackColor = true;
      // 
      // rbtnImageCaptureColor
      // 
      this.rbtnImageCaptureColor.AutoSize = true;
      this.rbtnImageCaptureColor.Checked = true;
      this.rbtnImageCaptureColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.rbtnImageCaptureColor.Location = new System.Drawing.Point(37, 32);
      this.rbtnImageCaptureColor.Name = "rbtnImageCaptureColor";
      this.rbtnImageCaptureColor.Size = new System.Drawing.Size(67, 17);
      this.rbtnImageCaptureColor.TabIndex = 0;
      this.rbtnImageCaptureColor.TabStop = true;
      this.rbtnImageCaptureColor.Text = "Full color";
      this.rbtnImageCaptureColor.UseVisualStyleBackColor = true;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label3.Location = new System.Drawing.Point(250, 95);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(15, 13);
      this.label3.TabIndex = 52;
      this.label3.Text = "%";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblMargin
      // 
      this.lblMargin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblMargin.Location = new System.Drawing.Point(7, 88);
      this.lblMargin.Name = "lblMargin";
      this.lblMargin.Size = new System.Drawing.Size(163, 18);
      this.lblMargin.TabIndex = 0;
      this.lblMargin.Text = "Margin around image:";
      this.lblMargin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cboImageRes
      // 
      this.cboImageRes.FormattingEnabled = true;
      this.cboImageRes.Location = new System.Drawing.Point(177, 60);
      this.cboImageRes.Name = "cboImageRes";
      this.cboImageRes.Size = new System.Drawing.Size(111, 21);
      this.cboImageRes.TabIndex = 3;
      // 
      // numMargin
      // 
      this.numMargin.Location = new System.Drawing.Point(176, 90);
      this.numMargin.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
      this.numMargin.Name = "numMargin";
      this.numMargin.Size = new System.Drawing.Size(69, 20);
      this.numMargin.TabIndex = 4;
      this.numMargin.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
      // 
      // lblImageRes
      // 
      this.lblImageRes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.lblImageRes.Location = new System.Drawing.Point(3, 60);
      this.lblImageRes.Name = "lblImageRes";
      this.lblImageRes.Size = new System.Drawing.Size(167, 18);
      this.lblImageRes.TabIndex = 0;
      this.lblImageRes.Text = "Image resolution:";
      this.lblImageRes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // btnHelp
      // 
      this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnHelp.Location = new System.Drawing.Point(219, 526);
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.Size = new System.Drawing.Size(67, 26);
      this.btnHelp.TabIndex = 8;
      this.btnHelp.Text = "Help...";
      this.btnHelp.UseVisualStyleBackColor = true;
      this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnCancel.Location = new System.Drawing.Point(140, 526);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(67, 26);
      this.btnCancel.TabIndex = 7;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // btnAccept
      // 
      this.btnAccept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnAccept.Location = new System.Drawing.Point(56, 526);
      this.btnAccept.Name = "btnAccept";
      this.btnAccept.Size = new System.Drawing.Size(67, 26);
      this.btnAccept.TabIndex = 6;
      this.btnAccept.Text = "Accept";
      this.btnAccept.UseVisualStyleBackColor = true;
      this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
      // 
      // btnGeolocatePoly
      // 
      this.btnGeolocatePoly.Location = new System.Drawing.Point(26, 419);
      this.btnGeolocatePoly.Name = "btnGeolocatePoly";
      this.btnGeolocatePoly.Size = new System.Drawing.Size(297, 36);
      this.btnGeolocatePoly.TabIndex = 3;
      this.btnGeolocatePoly.Text = "Geolocate selected polyline...";
      this.btnGeolocatePoly.UseVisualStyleBackColor = true;
      this.btnGeolocatePoly.Click += new System.EventHandler(this.btnGeolocatePoly_Click);
      // 
      // btnSaveGeoRefParams
      // 
      this.btnSaveGeoRefParams.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.btnSaveGeoRefParams.Location = new System.Drawing.Point(26, 457);
      this.btnSaveGeoRefParams.Name = "btnSaveGeoRefParams";
      this.btnSaveGeoRefParams.Size = new System.Drawing.Size(296, 36);
      this.btnSaveGeoRefParams.TabIndex = 4;
      this.btnSaveGeoRefParams.Text = "Save georeference parameters to file...";
      this.btnSaveGeoRefParams.UseVisualStyleBackColor = true;
      this.btnSaveGeoRefParams.Click += new System.EventHandler(this.btnSaveGeoRefParams_Click);
      // 
      // chkSaveGeoParamsToDWG
      // 
      this.chkSaveGeoParamsToDWG.AutoSize = true;
      this.chkSaveGeoParamsToDWG.Location = new System.Drawing.Point(28, 500);
      this.chkSaveGeoParamsToDWG.Name = "chkSaveGeoParamsToDWG";
      this.chkSaveGeoParamsToDWG.Size = new System.Drawing.Size(259, 17);
      this.chkSaveGeoParamsToDWG.TabIndex = 5;
      this.chkSaveGeoParamsToDWG.Text = "Save georeference parameters in current drawing";
      this.chkSaveGeoParamsToDWG.UseVisualStyleBackColor = true;
      // 
      // frmGrabMapImage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(351, 560);
      this.Controls.Add(this.chkSaveGeoParamsToDWG);
      this.Controls.Add(this.btnSaveGeoRefParams);
      this.Controls.Add(this.btnGeolocatePoly);
      this.Controls.Add(this.btnHelp);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnAccept);
      this.Controls.Add(this.groupBox4);
      this.Controls.Add(this.groupBox3);
      this.Controls.Add(this.groupBox2);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(2);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmGrabMapImage";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Grab map/image";
      this.groupBox4.ResumeLayout(false);
      this.groupBox4.PerformLayout();
      this.grpClipImage.ResumeLayout(false);
      this.grpClipImage.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).EndInit();
      this.groupBox3.ResumeLayout(false);
      this.groupBox3.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.numMargin)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

		}

    #endregion
	}
}
