/*
 * A dialog for editing four georeference numbers (X offset, Y offset, rotation and scale factor)
 * and an EPSG coordinate system code. Values can be set in three ways: a caller passes them to
 * SetGeoRefParams, the user loads them from a .dgw text file, or the user picks a code in the
 * selector dialog. Each of these paths ends in SetGridData, which stores the code and refreshes
 * its labels. Accept refuses to close while the code is 0. Otherwise it writes the four numbers to
 * the application config and closes with OK, and the caller then reads the values with
 * GetGeoRefParams.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using EARTHLib;
using AMS.Profile;



namespace ZALBEZO
{
	public class frmEditGeoRefParams : Form
    {
        private int m_intHwnd = -1;
        /// <summary>
        /// A value of 0 means no coordinate system has been chosen yet. Only SetGridData changes it
        /// after construction.
        /// </summary>
        private int m_EPSG;
        /// <summary>
        /// One selector instance is reused for every selection and also supplies the code
        /// descriptions shown in SetGridData.
        /// </summary>
        frmSelectCoordSyst m_frmSelectGrid;

        private System.ComponentModel.IContainer components;
        private Button btnSaveGeoRefParams;
        private Button btnLoadGeoRefParams;
        private System.Windows.Forms.Label lblRotation;
        private NumericTextBox ntxbRotation;
        private System.Windows.Forms.Label lblScaleFactor;
        private NumericTextBox ntxbScaleFactor;
        private System.Windows.Forms.Label lblYOffset;
        private NumericTextBox ntxbYOffset;
        private System.Windows.Forms.Label lblXOffset;
        private NumericTextBox ntxbXOffset;
        private Button btnHelp;
        private Button btnCancel;
        private Button btnAccept;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblEPSGID;
        private System.Windows.Forms.Label lblEPSGDesc;
        private Button btnSelectGrid;

        public frmEditGeoRefParams(int intHwnd)
        {
            InitializeComponent();
            // TranslateForm must run after InitializeComponent because it writes to controls that
            // InitializeComponent creates.
            TranslateForm();

            m_EPSG = 0;
            m_frmSelectGrid = new frmSelectCoordSyst();
            m_intHwnd = intHwnd;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (m_EPSG == 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(724, "Please select a coordinate system before closing this form."),Functions.GetTranslatedMessage(231, "CAD-Earth message"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The EPSG code is not part of what SaveSettings stores, only the four numeric fields.
            SaveSettings();
            DialogResult = DialogResult.OK;
            Close();
        }

        public double[] GetGeoRefParams()
        {
            // The layout is [0] X, [1] Y, [2] rotation, [3] scale and [4] EPSG stored as a double.
            // SetGeoRefParams and the .dgw loader read this same order.
            double[] geoparams = new[] { ntxbXOffset.DoubleValue, ntxbYOffset.DoubleValue, ntxbRotation.DoubleValue, ntxbScaleFactor.DoubleValue, m_EPSG };
            return geoparams;
        }

        private void TranslateForm()
        {
            // Without a loaded message document, the designer's English texts stay in place.
            if (Interface._messageDoc != null)
            {
                Text = Functions.GetTranslatedMessage(698, "Edit georeference parameters");
                lblXOffset.Text = Functions.GetTranslatedMessage(646, "X offset:");
                lblYOffset.Text = Functions.GetTranslatedMessage(647,"Y offset:");
                lblScaleFactor.Text = Functions.GetTranslatedMessage(648,"Scale factor:");
                lblRotation.Text = Functions.GetTranslatedMessage(650,"Rotation:");
                btnAccept.Text = Functions.GetTranslatedMessage(5,"Accept");
                btnCancel.Text = Functions.GetTranslatedMessage(6,"Cancel");
                btnHelp.Text = Functions.GetTranslatedMessage(253,"Help");
                btnLoadGeoRefParams.Text = Functions.GetTranslatedMessage(659, "Load georeference parameters from file...");
                btnSaveGeoRefParams.Text = Functions.GetTranslatedMessage(660, "Save georeference parameters to file...");
                btnSelectGrid.Text = Functions.GetTranslatedMessage(112, "Select coordinate system...");
            }
        }

        private void SaveSettings()
        {
            try
            {
                // Settings go to the GeorefParams section of AppConfig.cfg in the application
                // folder. Any exception is swallowed, so Accept still closes the form.
                Profile userFile = new Xml(Functions.GetAppPath()+"\\AppConfig.cfg");
                userFile.SetValue("GeorefParams", "XOffset", ntxbXOffset.DoubleValue );
                userFile.SetValue("GeorefParams", "YOffset", ntxbYOffset.DoubleValue);
                userFile.SetValue("GeorefParams", "Rotation", ntxbRotation.DoubleValue);
                userFile.SetValue("GeorefParams", "ScaleFactor", ntxbScaleFactor.DoubleValue);
            }
            catch
            {
            }
        }

        private void btnSaveGeoRefParams_Click(object sender, EventArgs e)
        {
            Functions.SaveGeoRefParams(new[] { ntxbXOffset.DoubleValue, ntxbYOffset.DoubleValue, ntxbRotation.DoubleValue, ntxbScaleFactor.DoubleValue, m_EPSG }, this);
        }

        private void btnLoadGeoRefParams_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = Functions.GetTranslatedMessage(662, "Load georeference parameters");
            dlg.FileName = "";
            dlg.Filter = Functions.GetTranslatedMessage(663, "DGW file") + "|*.dgw";
            dlg.FilterIndex = 1;

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Only the first five lines are used and any further lines are ignored. For
                // example, the lines "100.5", "200", "0", "1", "25830" give X 100.5, Y 200,
                // rotation 0, scale 1 and EPSG 25830.
                string[] dgw=File.ReadAllLines(dlg.FileName);
                double[] geoparams = new double[5];

                if (dgw.Length < 5)
                {
                    MessageBox.Show(this, Functions.GetTranslatedMessage(665, "Invalid geoparameter file."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                double dblParam;
                for (int i = 0; i < 5; i++)
                {
                    // TryParse follows the current culture's number format, so the decimal
                    // separator in the file must match it.
                    if (!double.TryParse(dgw[i], out dblParam))
                    {
                        MessageBox.Show(this, Functions.GetTranslatedMessage(665, "Invalid geoparameter file."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                    geoparams[i] = dblParam;
                }
                // The values are applied only after all five lines parse, so a rejected file
                // leaves the form unchanged.
                SetGeoRefParams(geoparams);
            }
        }

        public void SetGeoRefParams(double[] geoparams)
        {
            // A null array or one with fewer than five elements is ignored and the current field
            // values stay.
            if (geoparams != null && geoparams.Length>=5)
            {
                ntxbXOffset.DoubleValue = geoparams[0];
                ntxbYOffset.DoubleValue = geoparams[1];
                ntxbRotation.DoubleValue = geoparams[2];
                ntxbScaleFactor.DoubleValue = geoparams[3];
                // The cast truncates toward zero, so 4326.9 becomes 4326.
                m_EPSG = (int)geoparams[4];
                SetGridData(m_EPSG);                
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void SetGridData(int EPSG)
        {
            m_EPSG = EPSG;
            lblEPSGID.Text = m_EPSG.ToString();
            // The description text comes from the selector dialog for whatever code is passed,
            // including 0.
            lblEPSGDesc.Text = m_frmSelectGrid.GetEPSGDescription(m_EPSG);
        }

        private void btnSelectGrid_Click(object sender, EventArgs e)
        {
            // The current code is preselected in the selector so the user starts from it.
            m_frmSelectGrid.EPSG = m_EPSG;
            m_frmSelectGrid.ShowDialog(this);
            // A cancelled selection leaves m_EPSG and its labels unchanged.
            if (m_frmSelectGrid.DialogResult == DialogResult.OK)
            {
                SetGridData(m_frmSelectGrid.EPSG);
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens topic id "310" in the help file that Functions._helpProv names.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "310");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditGeoRefParams));
            this.btnSaveGeoRefParams = new System.Windows.Forms.Button();
            this.btnLoadGeoRefParams = new System.Windows.Forms.Button();
            this.lblRotation = new System.Windows.Forms.Label();
            this.lblScaleFactor = new System.Windows.Forms.Label();
            this.lblYOffset = new System.Windows.Forms.Label();
            this.lblXOffset = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblEPSGID = new System.Windows.Forms.Label();
            this.lblEPSGDesc = new System.Windows.Forms.Label();
            this.btnSelectGrid = new System.Windows.Forms.Button();
            this.ntxbRotation = new ZALBEZO.NumericTextBox();
            this.ntxbScaleFactor = new ZALBEZO.NumericTextBox();
            this.ntxbYOffset = new ZALBEZO.NumericTextBox();
            this.ntxbXOffset = new ZALBEZO.NumericTextBox();
            this.SuspendLayout();
            // 
            // btnSaveGeoRefParams
            // 
            this.btnSaveGeoRefParams.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSaveGeoRefParams.Location = new System.Drawing.Point(20, 256);
            this.btnSaveGeoRefParams.Name = "btnSaveGeoRefParams";
            this.btnSaveGeoRefParams.Size = new System.Drawing.Size(266, 36);
            this.btnSaveGeoRefParams.TabIndex = 6;
            this.btnSaveGeoRefParams.Text = "Save georeference parameters to file...";
            this.btnSaveGeoRefParams.UseVisualStyleBackColor = true;
            this.btnSaveGeoRefParams.Click += new System.EventHandler(this.btnSaveGeoRefParams_Click);
            // 
            // btnLoadGeoRefParams
            // 
            this.btnLoadGeoRefParams.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnLoadGeoRefParams.Location = new System.Drawing.Point(20, 217);
            this.btnLoadGeoRefParams.Name = "btnLoadGeoRefParams";
            this.btnLoadGeoRefParams.Size = new System.Drawing.Size(266, 36);
            this.btnLoadGeoRefParams.TabIndex = 5;
            this.btnLoadGeoRefParams.Text = "Load georefence parameters from file...";
            this.btnLoadGeoRefParams.UseVisualStyleBackColor = true;
            this.btnLoadGeoRefParams.Click += new System.EventHandler(this.btnLoadGeoRefParams_Click);
            // 
            // lblRotation
            // 
            this.lblRotation.Location = new System.Drawing.Point(22, 98);
            this.lblRotation.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblRotation.Name = "lblRotation";
            this.lblRotation.Size = new System.Drawing.Size(118, 18);
            this.lblRotation.TabIndex = 36;
            this.lblRotation.Text = "Rotation:";
            this.lblRotation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblScaleFactor
            // 
            this.lblScaleFactor.Location = new System.Drawing.Point(20, 71);
            this.lblScaleFactor.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblScaleFactor.Name = "lblScaleFactor";
            this.lblScaleFactor.Size = new System.Drawing.Size(121, 19);
            this.lblScaleFactor.TabIndex = 35;
            this.lblScaleFactor.Text = "Scale factor:";
            this.lblScaleFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblYOffset
            // 
            this.lblYOffset.Location = new System.Drawing.Point(16, 46);
            this.lblYOffset.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblYOffset.Name = "lblYOffset";
            this.lblYOffset.Size = new System.Drawing.Size(124, 17);
            this.lblYOffset.TabIndex = 34;
            this.lblYOffset.Text = "Y offset:";
            this.lblYOffset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblXOffset
            // 
            this.lblXOffset.Location = new System.Drawing.Point(22, 19);
            this.lblXOffset.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblXOffset.Name = "lblXOffset";
            this.lblXOffset.Size = new System.Drawing.Size(118, 20);
            this.lblXOffset.TabIndex = 33;
            this.lblXOffset.Text = "X offset:";
            this.lblXOffset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnHelp
            // 
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(197, 300);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 26);
            this.btnHelp.TabIndex = 9;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(116, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAccept.Location = new System.Drawing.Point(30, 300);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 26);
            this.btnAccept.TabIndex = 7;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(22, 125);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 18);
            this.label1.TabIndex = 44;
            this.label1.Text = "EPSG ID:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEPSGID
            // 
            this.lblEPSGID.AutoSize = true;
            this.lblEPSGID.Location = new System.Drawing.Point(156, 128);
            this.lblEPSGID.Name = "lblEPSGID";
            this.lblEPSGID.Size = new System.Drawing.Size(13, 13);
            this.lblEPSGID.TabIndex = 45;
            this.lblEPSGID.Text = "0";
            // 
            // lblEPSGDesc
            // 
            this.lblEPSGDesc.Location = new System.Drawing.Point(6, 151);
            this.lblEPSGDesc.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblEPSGDesc.Name = "lblEPSGDesc";
            this.lblEPSGDesc.Size = new System.Drawing.Size(289, 18);
            this.lblEPSGDesc.TabIndex = 46;
            this.lblEPSGDesc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSelectGrid
            // 
            this.btnSelectGrid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSelectGrid.Location = new System.Drawing.Point(20, 178);
            this.btnSelectGrid.Name = "btnSelectGrid";
            this.btnSelectGrid.Size = new System.Drawing.Size(265, 36);
            this.btnSelectGrid.TabIndex = 4;
            this.btnSelectGrid.Text = "Select coordinate system...";
            this.btnSelectGrid.UseVisualStyleBackColor = true;
            this.btnSelectGrid.Click += new System.EventHandler(this.btnSelectGrid_Click);
            // 
            // ntxbRotation
            // 
            this.ntxbRotation.AllowNegative = true;
            this.ntxbRotation.AllowZero = true;
            this.ntxbRotation.DecimalPlaces = 12;
            this.ntxbRotation.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbRotation.DoubleValue = 0D;
            this.ntxbRotation.Format = "0.000000000000";
            this.ntxbRotation.IntValue = 0;
            this.ntxbRotation.Location = new System.Drawing.Point(154, 95);
            this.ntxbRotation.Margin = new System.Windows.Forms.Padding(2);
            this.ntxbRotation.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.ntxbRotation.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.ntxbRotation.Name = "ntxbRotation";
            this.ntxbRotation.Size = new System.Drawing.Size(97, 20);
            this.ntxbRotation.TabIndex = 3;
            this.ntxbRotation.Text = "0.000000000000";
            this.ntxbRotation.ValidNumber = false;
            // 
            // ntxbScaleFactor
            // 
            this.ntxbScaleFactor.AllowNegative = false;
            this.ntxbScaleFactor.AllowZero = false;
            this.ntxbScaleFactor.DecimalPlaces = 12;
            this.ntxbScaleFactor.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ntxbScaleFactor.DoubleValue = 1D;
            this.ntxbScaleFactor.Format = "0.000000000000";
            this.ntxbScaleFactor.IntValue = 1;
            this.ntxbScaleFactor.Location = new System.Drawing.Point(154, 70);
            this.ntxbScaleFactor.Margin = new System.Windows.Forms.Padding(2);
            this.ntxbScaleFactor.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.ntxbScaleFactor.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.ntxbScaleFactor.Name = "ntxbScaleFactor";
            this.ntxbScaleFactor.Size = new System.Drawing.Size(97, 20);
            this.ntxbScaleFactor.TabIndex = 2;
            this.ntxbScaleFactor.Text = "1.000000000000";
            this.ntxbScaleFactor.ValidNumber = false;
            // 
            // ntxbYOffset
            // 
            this.ntxbYOffset.AllowNegative = true;
            this.ntxbYOffset.AllowZero = true;
            this.ntxbYOffset.DecimalPlaces = 6;
            this.ntxbYOffset.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbYOffset.DoubleValue = 0D;
            this.ntxbYOffset.Format = "0.000000";
            this.ntxbYOffset.IntValue = 0;
            this.ntxbYOffset.Location = new System.Drawing.Point(154, 45);
            this.ntxbYOffset.Margin = new System.Windows.Forms.Padding(2);
            this.ntxbYOffset.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.ntxbYOffset.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.ntxbYOffset.Name = "ntxbYOffset";
            this.ntxbYOffset.Size = new System.Drawing.Size(97, 20);
            this.ntxbYOffset.TabIndex = 1;
            this.ntxbYOffset.Text = "0.000000";
            this.ntxbYOffset.ValidNumber = false;
            // 
            // ntxbXOffset
            // 
            this.ntxbXOffset.AllowNegative = true;
            this.ntxbXOffset.AllowZero = true;
            this.ntxbXOffset.DecimalPlaces = 6;
            this.ntxbXOffset.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbXOffset.DoubleValue = 0D;
            this.ntxbXOffset.Format = "0.000000";
            this.ntxbXOffset.IntValue = 0;
            this.ntxbXOffset.Location = new System.Drawing.Point(154, 20);
            this.ntxbXOffset.Margin = new System.Windows.Forms.Padding(2);
            this.ntxbXOffset.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.ntxbXOffset.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.ntxbXOffset.Name = "ntxbXOffset";
            this.ntxbXOffset.Size = new System.Drawing.Size(97, 20);
            this.ntxbXOffset.TabIndex = 0;
            this.ntxbXOffset.Text = "0.000000";
            this.ntxbXOffset.ValidNumber = false;
            // 
            // frmEditGeoRefParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 336);
            this.Controls.Add(this.btnSelectGrid);
            this.Controls.Add(this.lblEPSGDesc);
            this.Controls.Add(this.lblEPSGID);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnSaveGeoRefParams);
            this.Controls.Add(this.btnLoadGeoRefParams);
            this.Controls.Add(this.lblRotation);
            this.Controls.Add(this.ntxbRotation);
            this.Controls.Add(this.lblScaleFactor);
            this.Controls.Add(this.ntxbScaleFactor);
            this.Controls.Add(this.lblYOffset);
            this.Controls.Add(this.ntxbYOffset);
            this.Controls.Add(this.lblXOffset);
            this.Controls.Add(this.ntxbXOffset);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditGeoRefParams";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit georeference parameters";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
