/*
 * A dialog where the user picks how image file paths are recorded (absolute, relative to the
 * drawing folder, no path, or within the drawing) and where the open-file dialog starts, then
 * chooses one or more images. The constructor first sets defaults, then translates the labels,
 * then restores the saved choices from AppConfig.cfg. On Accept, an OpenFileDialog is shown and
 * each chosen file is checked against the path option. If every file passes, SetLispString builds
 * a parenthesised list expression, SaveSettings writes the choices back, and the form closes with
 * DialogResult.OK. The caller reads LispString after that; on cancel or a failed check it stays
 * empty.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace ZALBEZO
{
	/// <summary>
	/// Summary description for frmInsertGeoreferencedImage.
	/// </summary>
	/// 

	public class frmInsertGeoreferencedImage : System.Windows.Forms.Form
	{
		
		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpSavePathImg;
		private System.Windows.Forms.RadioButton rbtnSaveImgWithDwgFile;
		private System.Windows.Forms.RadioButton rbtnSaveImgRelPath;
		private System.Windows.Forms.RadioButton rbtnSaveImgNoPath;
		private System.Windows.Forms.RadioButton rbtnSaveImgAbsolutePath;
		private System.Windows.Forms.GroupBox grpOpenDlgStart;
		private System.Windows.Forms.RadioButton rbtnOpenDlgFixedPath;
		private System.Windows.Forms.RadioButton rbtnOpenDlgLastFolder;
		private System.Windows.Forms.RadioButton rbtnOpenDlgDwgFolder;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnSelectDirectory;
		private System.Windows.Forms.Label lblPath;

		/// <summary>
		/// Built only by SetLispString when Accept succeeds; holds an empty string otherwise.
		/// </summary>
		private string _lispString;
		/// <summary>
		/// Folder chosen with the folder button; it is the initial directory when Fixed path is
		/// checked and is saved to the config.
		/// </summary>
		private string m_openDlgfixedPath;
		/// <summary>
		/// Directory of the first image from the last accepted selection, or the fixed folder when
		/// one is browsed to. It is the fallback initial directory.
		/// </summary>
		private string m_openDlgLastFolder;
		/// <summary>
		/// Directory part of the drawing path, or empty for a null or empty dwgPath. The Relative
		/// path and No path options both refuse to proceed while it is empty.
		/// </summary>
		private string m_dwgPath;
		/// <summary>
		/// A 1-based index into the open-dialog filter list, so the default 1 selects the "All
		/// image files" entry.
		/// </summary>
		private int m_fileFilterIndex;
		private int m_intHwnd;

        /// <summary>
        /// Local Constructor
        /// </summary>
        /// <param name="intHwnd">ARCGIS or ACAD Hwnd</param>
        public frmInsertGeoreferencedImage(string dwgPath, int intHwnd)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// These defaults apply only if RestoreSettings cannot read the saved values.
			m_openDlgfixedPath = "";
			m_openDlgLastFolder="";
			m_fileFilterIndex=1;

            // For example, "C:\maps\site.dwg" gives "C:\maps".
            if (!String.IsNullOrEmpty(dwgPath))
                m_dwgPath = System.IO.Path.GetDirectoryName(dwgPath);
            else
                m_dwgPath = "";

            m_intHwnd = intHwnd;
			_lispString="";
			// InitHelp must run first so that btnHelp_Click can use the help namespace.
			Functions.InitHelp();
			TranslateForm();
			// This runs after TranslateForm, and checking the radios here fires their
			// CheckedChanged handlers, which fill lblPath from the path fields.
			RestoreSettings();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose releases the designer components; finalization skips them.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInsertGeoreferencedImage));
            this.grpSavePathImg = new System.Windows.Forms.GroupBox();
            this.rbtnSaveImgWithDwgFile = new System.Windows.Forms.RadioButton();
            this.rbtnSaveImgRelPath = new System.Windows.Forms.RadioButton();
            this.rbtnSaveImgNoPath = new System.Windows.Forms.RadioButton();
            this.rbtnSaveImgAbsolutePath = new System.Windows.Forms.RadioButton();
            this.grpOpenDlgStart = new System.Windows.Forms.GroupBox();
            this.lblPath = new System.Windows.Forms.Label();
            this.btnSelectDirectory = new System.Windows.Forms.Button();
            this.rbtnOpenDlgFixedPath = new System.Windows.Forms.RadioButton();
            this.rbtnOpenDlgLastFolder = new System.Windows.Forms.RadioButton();
            this.rbtnOpenDlgDwgFolder = new System.Windows.Forms.RadioButton();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.grpSavePathImg.SuspendLayout();
            this.grpOpenDlgStart.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSavePathImg
            // 
            this.grpSavePathImg.Controls.Add(this.rbtnSaveImgWithDwgFile);
            this.grpSavePathImg.Controls.Add(this.rbtnSaveImgRelPath);
            this.grpSavePathImg.Controls.Add(this.rbtnSaveImgNoPath);
            this.grpSavePathImg.Controls.Add(this.rbtnSaveImgAbsolutePath);
            this.grpSavePathImg.Location = new System.Drawing.Point(16, 11);
            this.grpSavePathImg.Name = "grpSavePathImg";
            this.grpSavePathImg.Size = new System.Drawing.Size(296, 126);
            this.grpSavePathImg.TabIndex = 0;
            this.grpSavePathImg.TabStop = false;
            this.grpSavePathImg.Text = "Saved path for images";
            // 
            // rbtnSaveImgWithDwgFile
            // 
            this.rbtnSaveImgWithDwgFile.AutoSize = true;
            this.rbtnSaveImgWithDwgFile.Location = new System.Drawing.Point(17, 98);
            this.rbtnSaveImgWithDwgFile.Name = "rbtnSaveImgWithDwgFile";
            this.rbtnSaveImgWithDwgFile.Size = new System.Drawing.Size(167, 17);
            this.rbtnSaveImgWithDwgFile.TabIndex = 3;
            this.rbtnSaveImgWithDwgFile.Text = "Save image within drawing file";
            this.rbtnSaveImgWithDwgFile.UseVisualStyleBackColor = true;
            this.rbtnSaveImgWithDwgFile.Visible = false;
            // 
            // rbtnSaveImgRelPath
            // 
            this.rbtnSaveImgRelPath.AutoSize = true;
            this.rbtnSaveImgRelPath.Location = new System.Drawing.Point(17, 52);
            this.rbtnSaveImgRelPath.Name = "rbtnSaveImgRelPath";
            this.rbtnSaveImgRelPath.Size = new System.Drawing.Size(88, 17);
            this.rbtnSaveImgRelPath.TabIndex = 2;
            this.rbtnSaveImgRelPath.Text = "Relative path";
            this.rbtnSaveImgRelPath.UseVisualStyleBackColor = true;
            // 
            // rbtnSaveImgNoPath
            // 
            this.rbtnSaveImgNoPath.AutoSize = true;
            this.rbtnSaveImgNoPath.Location = new System.Drawing.Point(17, 75);
            this.rbtnSaveImgNoPath.Name = "rbtnSaveImgNoPath";
            this.rbtnSaveImgNoPath.Size = new System.Drawing.Size(63, 17);
            this.rbtnSaveImgNoPath.TabIndex = 1;
            this.rbtnSaveImgNoPath.Text = "No path";
            this.rbtnSaveImgNoPath.UseVisualStyleBackColor = true;
            // 
            // rbtnSaveImgAbsolutePath
            // 
            this.rbtnSaveImgAbsolutePath.AutoSize = true;
            this.rbtnSaveImgAbsolutePath.Location = new System.Drawing.Point(17, 29);
            this.rbtnSaveImgAbsolutePath.Name = "rbtnSaveImgAbsolutePath";
            this.rbtnSaveImgAbsolutePath.Size = new System.Drawing.Size(90, 17);
            this.rbtnSaveImgAbsolutePath.TabIndex = 0;
            this.rbtnSaveImgAbsolutePath.Text = "Absolute path";
            this.rbtnSaveImgAbsolutePath.UseVisualStyleBackColor = true;
            // 
            // grpOpenDlgStart
            // 
            this.grpOpenDlgStart.Controls.Add(this.lblPath);
            this.grpOpenDlgStart.Controls.Add(this.btnSelectDirectory);
            this.grpOpenDlgStart.Controls.Add(this.rbtnOpenDlgFixedPath);
            this.grpOpenDlgStart.Controls.Add(this.rbtnOpenDlgLastFolder);
            this.grpOpenDlgStart.Controls.Add(this.rbtnOpenDlgDwgFolder);
            this.grpOpenDlgStart.Location = new System.Drawing.Point(18, 155);
            this.grpOpenDlgStart.Name = "grpOpenDlgStart";
            this.grpOpenDlgStart.Size = new System.Drawing.Size(293, 123);
            this.grpOpenDlgStart.TabIndex = 1;
            this.grpOpenDlgStart.TabStop = false;
            this.grpOpenDlgStart.Text = "Open dialog starts in";
            // 
            // lblPath
            // 
            this.lblPath.AutoEllipsis = true;
            this.lblPath.Location = new System.Drawing.Point(6, 95);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(281, 21);
            this.lblPath.TabIndex = 5;
            // 
            // btnSelectDirectory
            // 
            this.btnSelectDirectory.Location = new System.Drawing.Point(124, 65);
            this.btnSelectDirectory.Name = "btnSelectDirectory";
            this.btnSelectDirectory.Size = new System.Drawing.Size(139, 24);
            this.btnSelectDirectory.TabIndex = 4;
            this.btnSelectDirectory.Text = "Select folder...";
            this.btnSelectDirectory.UseVisualStyleBackColor = true;
            this.btnSelectDirectory.Click += new System.EventHandler(this.btnSelectDirectory_Click);
            // 
            // rbtnOpenDlgFixedPath
            // 
            this.rbtnOpenDlgFixedPath.AutoSize = true;
            this.rbtnOpenDlgFixedPath.Location = new System.Drawing.Point(15, 65);
            this.rbtnOpenDlgFixedPath.Name = "rbtnOpenDlgFixedPath";
            this.rbtnOpenDlgFixedPath.Size = new System.Drawing.Size(74, 17);
            this.rbtnOpenDlgFixedPath.TabIndex = 3;
            this.rbtnOpenDlgFixedPath.Text = "Fixed path";
            this.rbtnOpenDlgFixedPath.UseVisualStyleBackColor = true;
            this.rbtnOpenDlgFixedPath.CheckedChanged += new System.EventHandler(this.rbtnOpenDlgFixedPath_CheckedChanged);
            // 
            // rbtnOpenDlgLastFolder
            // 
            this.rbtnOpenDlgLastFolder.AutoSize = true;
            this.rbtnOpenDlgLastFolder.Location = new System.Drawing.Point(16, 19);
            this.rbtnOpenDlgLastFolder.Name = "rbtnOpenDlgLastFolder";
            this.rbtnOpenDlgLastFolder.Size = new System.Drawing.Size(107, 17);
            this.rbtnOpenDlgLastFolder.TabIndex = 2;
            this.rbtnOpenDlgLastFolder.Text = "Last visited folder";
            this.rbtnOpenDlgLastFolder.UseVisualStyleBackColor = true;
            this.rbtnOpenDlgLastFolder.CheckedChanged += new System.EventHandler(this.rbtnOpenDlgLastFolder_CheckedChanged);
            // 
            // rbtnOpenDlgDwgFolder
            // 
            this.rbtnOpenDlgDwgFolder.AutoSize = true;
            this.rbtnOpenDlgDwgFolder.Location = new System.Drawing.Point(15, 42);
            this.rbtnOpenDlgDwgFolder.Name = "rbtnOpenDlgDwgFolder";
            this.rbtnOpenDlgDwgFolder.Size = new System.Drawing.Size(164, 17);
            this.rbtnOpenDlgDwgFolder.TabIndex = 1;
            this.rbtnOpenDlgDwgFolder.Text = "Same folder as drawing folder";
            this.rbtnOpenDlgDwgFolder.UseVisualStyleBackColor = true;
            this.rbtnOpenDlgDwgFolder.CheckedChanged += new System.EventHandler(this.rbtnOpenDlgDwgFolder_CheckedChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(215, 293);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 5;
            this.btnHelp.Text = "Help...";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(125, 293);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            this.btnAccept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAccept.Location = new System.Drawing.Point(34, 293);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 3;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // frmInsertGeoreferencedImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(328, 328);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.grpOpenDlgStart);
            this.Controls.Add(this.grpSavePathImg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInsertGeoreferencedImage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Insert georeferenced image";
            this.grpSavePathImg.ResumeLayout(false);
            this.grpSavePathImg.PerformLayout();
            this.grpOpenDlgStart.ResumeLayout(false);
            this.grpOpenDlgStart.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// The caller reads this after ShowDialog returns OK.
        /// </summary>
        public string LispString
        {
            get { return _lispString; }
        }

        /// <summary>
        /// Accept does not simply close the form; it opens the image picker and only closes when
        /// every selected file passes the path-option checks.
        /// </summary>
        private void btnAccept_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDlg = new OpenFileDialog();
            openFileDlg.Title = Functions.GetTranslatedMessage(588, "Insert georeferenced image");
            
            // Checked in this order; if neither the drawing-folder nor the fixed-path radio is
            // checked, the last visited folder is used.
            if (rbtnOpenDlgDwgFolder.Checked)
                openFileDlg.InitialDirectory = m_dwgPath;
            else if (rbtnOpenDlgFixedPath.Checked)
                openFileDlg.InitialDirectory = m_openDlgfixedPath;
            else
                openFileDlg.InitialDirectory = m_openDlgLastFolder;

            openFileDlg.FilterIndex = m_fileFilterIndex;
            openFileDlg.Multiselect = true;
            // The filter pairs each label with its patterns: index 1 is all images, 2 is Tiff, 3
            // is ecw, 4 is Bitmap and 5 is jpeg.
            openFileDlg.Filter = Functions.GetTranslatedMessage(590, "All image files") + @"|*.bmp;*.rle;*.dib;*.rst;*.gp4;*.mil;*.cal;*.cg4;*.ecw;*.gif;*.ig4;*.igs;*.bil;*.flc;*.fli;*.jpg;*.jpeg;*.pcx;*.pct;*.png;*.png;*.rlc;*.tga;*.tif;*.tiff|Tiff|*.tiff;*.Tif|ecw|*.ecw|Bitmap|*.bmp|jpeg|*.jpg;*.jpeg||";
            openFileDlg.FilterIndex = m_fileFilterIndex;

            if (openFileDlg.ShowDialog(this) == DialogResult.OK)
            {
                // fnamesOrig holds the paths sent as the first list, and fnames is a copy that
                // becomes the second list; the options below may rewrite either one.
                string[] fnamesOrig =  openFileDlg.FileNames;
                string[] fnames = new string[fnamesOrig.Length];
                fnamesOrig.CopyTo(fnames, 0);
                // For example, "C:\img\a.tif" gives "C:\img", which is saved as the last visited
                // folder.
                m_openDlgLastFolder = Path.GetDirectoryName(fnamesOrig[0]);
                string imageRelativePath = "";

                // When Absolute path is checked neither branch runs, so both lists keep the full
                // paths.
                for(int i=0;i<openFileDlg.FileNames.Length;i++)
                {
                    if (rbtnSaveImgRelPath.Checked)
                    {
                        // A relative path can only be derived when the drawing folder is known.
                        if (!String.IsNullOrEmpty(m_dwgPath))
                            imageRelativePath = Functions.GetRelativePath(openFileDlg.FileNames[i], m_dwgPath);
                        else
                        {
                            // OK keeps the full path for this file and moves on to the next;
                            // Cancel leaves the handler with the form still open and nothing
                            // built.
                            DialogResult dlgReply = MessageBox.Show(Functions.GetTranslatedMessage(798, "Current drawing must be saved before attaching an image with a relative path. The image will be assigned a full path.") + " " + Functions.GetTranslatedMessage(587, "File") + ": " + openFileDlg.FileNames[i], "CAD-Earth", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                            if (dlgReply == DialogResult.Cancel)
                                return;
                            else
                                fnames[i] = fnamesOrig[i];
                            continue;
                        }

                        // The file is accepted when the result is just the file name or begins
                        // with "..". Any other result shows the warning and abandons the whole
                        // selection.
                        if (imageRelativePath.Equals(Path.GetFileName(openFileDlg.FileNames[i]), StringComparison.OrdinalIgnoreCase) ||
                            imageRelativePath.Substring(0, 2).Equals(".."))
                            continue;
                        MessageBox.Show(Functions.GetTranslatedMessage(799, "Relative path can't be extracted from current drawing file path. ") + Functions.GetTranslatedMessage(587, "File") + ": " + openFileDlg.FileNames[i], "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else if (rbtnSaveImgNoPath.Checked)
                    {
                        // For No path, the first list gets the drawing folder plus the file name,
                        // e.g. "C:\maps" and "D:\img\a.tif" give "C:\maps\a.tif", while the second
                        // list gets just "a.tif".
                        if (!String.IsNullOrEmpty(m_dwgPath))
                        {
                            // This avoids a doubled separator when the folder already ends in a
                            // backslash, as a drive root like "C:\" does.
                            if (m_dwgPath.EndsWith(@"\"))
                                fnamesOrig[i] = m_dwgPath + Path.GetFileName(openFileDlg.FileNames[i]);
                            else
                                fnamesOrig[i] = m_dwgPath + @"\" + Path.GetFileName(openFileDlg.FileNames[i]);
                            fnames[i] = Path.GetFileName(openFileDlg.FileNames[i]);
                        }
                        else
                        {
                            // An unsaved drawing has no folder to resolve a bare file name
                            // against, so the selection is abandoned.
                            MessageBox.Show(this, Functions.GetTranslatedMessage(591, "Drawing must be saved before inserting an image with no path.") + " " + Functions.GetTranslatedMessage(587, "File") + ": " + openFileDlg.FileNames[i], Functions.GetTranslatedMessage(588, "Insert georeferenced image"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                // The string is built and the settings are saved, including the new last folder,
                // before the result is set; the caller sees OK only after both.
                SetLispString(fnamesOrig, fnames);
                SaveSettings();
                DialogResult = DialogResult.OK;
                Close();
            }

        }

        /// <summary>
        /// Save settings to AppConfig.cfg
        /// </summary>
        private void SaveSettings()
        {
            // Every radio state and the three values go under the "InsertGeoRefImage" section. Any
            // exception is swallowed, so a failed write never blocks the insert.
            try
            {
                AMS.Profile.Xml objXml = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");

                objXml.SetValue("InsertGeoRefImage", "ImageSavePathAbsolute", rbtnSaveImgAbsolutePath.Checked);
                objXml.SetValue("InsertGeoRefImage", "ImageSavePathRelative", rbtnSaveImgRelPath.Checked);
                objXml.SetValue("InsertGeoRefImage", "ImageSaveNoPath", rbtnSaveImgNoPath.Checked);
                objXml.SetValue("InsertGeoRefImage", "ImageSaveWithinDWG", rbtnSaveImgWithDwgFile.Checked);

                objXml.SetValue("InsertGeoRefImage", "OpenDlgStartsInLastFolder", rbtnOpenDlgLastFolder.Checked);
                objXml.SetValue("InsertGeoRefImage", "OpenDlgStartsInDWGFolder", rbtnOpenDlgDwgFolder.Checked);
                objXml.SetValue("InsertGeoRefImage", "OpenDlgStartsInFixedPath", rbtnOpenDlgFixedPath.Checked);

                objXml.SetValue("InsertGeoRefImage", "OpenDlgFixedPath",  m_openDlgfixedPath);
                objXml.SetValue("InsertGeoRefImage", "OpenDlgFLastFolder", m_openDlgLastFolder);
                objXml.SetValue("InsertGeoRefImage", "OpenDlgFilterIndex", m_fileFilterIndex);

            }
            catch { }
        }

        /// <summary>
        /// Restore form settings from AppConfig.cfg
        /// </summary>
        private void RestoreSettings()
        {
            // Any missing or unparsable entry throws, and the empty catch stops restoring at that
            // point. Later controls keep their designer state and the fields keep their
            // constructor values.
            try
            {
                AMS.Profile.Xml objXml = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");

                rbtnSaveImgAbsolutePath.Checked = Boolean.Parse((string)objXml.GetValue("InsertGeoRefImage", "ImageSavePathAbsolute"));
                rbtnSaveImgRelPath.Checked = Boolean.Parse((string)objXml.GetValue("InsertGeoRefImage", "ImageSavePathRelative"));
                rbtnSaveImgNoPath.Checked = Boolean.Parse((string)objXml.GetValue("InsertGeoRefImage", "ImageSaveNoPath"));
                rbtnSaveImgWithDwgFile.Checked = Boolean.Parse((string)objXml.GetValue("InsertGeoRefImage", "ImageSaveWithinDWG"));

                // The paths are read before the open-dialog radios are checked, because checking a
                // radio fires a handler that copies the matching path into lblPath.
                m_openDlgfixedPath = (string)objXml.GetValue("InsertGeoRefImage", "OpenDlgFixedPath");
                m_fileFilterIndex = Int32.Parse((string)objXml.GetValue("InsertGeoRefImage", "OpenDlgFilterIndex"));
                m_openDlgLastFolder = (string)objXml.GetValue("InsertGeoRefImage", "OpenDlgFLastFolder");
                rbtnOpenDlgLastFolder.Checked = Boolean.Parse((string)objXml.GetValue("InsertGeoRefImage", "OpenDlgStartsInLastFolder"));
                rbtnOpenDlgDwgFolder.Checked= Boolean.Parse((string)objXml.GetValue("InsertGeoRefImage", "OpenDlgStartsInDWGFolder"));
                rbtnOpenDlgFixedPath.Checked = Boolean.Parse((string)objXml.GetValue("InsertGeoRefImage", "OpenDlgStartsInFixedPath"));
            }
            catch { }
        }

        /// <summary>
        /// Set Lisp expression
        /// </summary>
        /// <param name="fnamesAbsolute"></param>
        /// <param name="fnames"></param>
        private void SetLispString(string[] fnamesAbsolute, string[] fnames)
        {
            // For example, with the within-drawing option unchecked and files "C:\maps\a.tif" /
            // "a.tif", the result is (0 ("C:/maps/a.tif" )("a.tif" )).
            _lispString = "(";
            // The flag is 1 only when the within-drawing radio is checked. That radio is hidden in
            // the designer, so it can only be set by a restored setting.
            _lispString += rbtnSaveImgWithDwgFile.Checked ? "1 " : "0 ";
            _lispString += "(";
            foreach (string f in fnamesAbsolute)
                _lispString = _lispString + @"""" + f.Replace("\\", "/") + @""" ";
            _lispString += ")(";
            foreach (string f in fnames)
                _lispString = _lispString + @"""" + f.Replace("\\", "/") + @""" ";
            _lispString += "))";
        }

        private void TranslateForm()
        {
            // Without a loaded message document, the designer's English texts stay in place.
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(576);
                this.btnAccept.Text = Functions.GetTranslatedMessage(5);
                this.btnCancel.Text = Functions.GetTranslatedMessage(6);
                this.grpSavePathImg.Text = Functions.GetTranslatedMessage(577);
                this.rbtnSaveImgAbsolutePath.Text = Functions.GetTranslatedMessage(578);
                this.rbtnSaveImgRelPath.Text = Functions.GetTranslatedMessage(579);
                this.rbtnSaveImgNoPath.Text = Functions.GetTranslatedMessage(580);
                this.rbtnSaveImgWithDwgFile.Text = Functions.GetTranslatedMessage(581);
                this.grpOpenDlgStart.Text = Functions.GetTranslatedMessage(582);
                this.rbtnOpenDlgLastFolder.Text = Functions.GetTranslatedMessage(583);
                this.rbtnOpenDlgDwgFolder.Text = Functions.GetTranslatedMessage(584);
                this.rbtnOpenDlgFixedPath.Text = Functions.GetTranslatedMessage(585);
                this.btnSelectDirectory.Text = Functions.GetTranslatedMessage(589) + "...";
            }
        }

        /// <summary>
        /// This fires for both the radio being unchecked and the one being checked, so it acts only
        /// when the radio becomes checked. The folder button is usable only in this mode.
        /// </summary>
        private void rbtnOpenDlgFixedPath_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbtnOpenDlgFixedPath.Checked)
            {
                lblPath.Text = m_openDlgfixedPath;
                btnSelectDirectory.Enabled = true;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Show help for the current form
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "160");
        }

        /// <summary>
        /// This guard keeps the fixed path from changing unless Fixed path is checked.
        /// </summary>
        private void btnSelectDirectory_Click(object sender, EventArgs e)
        {
            if (rbtnOpenDlgFixedPath.Checked)
            {
                FolderBrowserDialog folderBrowseDlg = new FolderBrowserDialog();
                folderBrowseDlg.ShowNewFolderButton = true;
                folderBrowseDlg.Description = Functions.GetTranslatedMessage(589);
                folderBrowseDlg.SelectedPath = m_openDlgfixedPath;
                if (folderBrowseDlg.ShowDialog(this) == DialogResult.OK)
                {
                    m_openDlgfixedPath = folderBrowseDlg.SelectedPath;
                    // The last folder also takes the chosen folder, so switching to Last visited
                    // folder afterwards starts there.
                    m_openDlgLastFolder = folderBrowseDlg.SelectedPath;
                    lblPath.Text = m_openDlgfixedPath;
                }
                else
                {
                    // Cancelling the browser moves the choice to Last visited folder, whose
                    // handler disables the button and shows that path.
                    rbtnOpenDlgLastFolder.Checked = true;
                }
            }
        }

        private void rbtnOpenDlgLastFolder_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnOpenDlgLastFolder.Checked)
            {
                lblPath.Text = m_openDlgLastFolder;
                btnSelectDirectory.Enabled = false;
            }
        }

        /// <summary>
        /// This shows the drawing folder, which may be empty for an unsaved drawing.
        /// </summary>
        private void rbtnOpenDlgDwgFolder_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnOpenDlgDwgFolder.Checked)
            {
                lblPath.Text = m_dwgPath;
                btnSelectDirectory.Enabled = false;
            }
        }
    }
}
