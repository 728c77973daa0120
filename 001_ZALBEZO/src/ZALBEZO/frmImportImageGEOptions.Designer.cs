namespace ZALBEZO
{
    partial class frmImportImageGEOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportImageGEOptions));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkHideImageFrame = new System.Windows.Forms.CheckBox();
            this.chkTiledImages = new System.Windows.Forms.CheckBox();
            this.grpClipImage = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ntxbMaxSegLength = new NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numDeflectionAngle = new System.Windows.Forms.NumericUpDown();
            this.chkClipImage = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbtnSaveImage = new System.Windows.Forms.RadioButton();
            this.rbtnAutoSaveImage = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cboImageFormat = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtnImageCaptureGrayScale = new System.Windows.Forms.RadioButton();
            this.rbtnImageCaptureColor = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grpHemisphere = new System.Windows.Forms.GroupBox();
            this.rbtnSouthHem = new System.Windows.Forms.RadioButton();
            this.rbtnNorthHem = new System.Windows.Forms.RadioButton();
            this.grpCoordinateSystem = new System.Windows.Forms.GroupBox();
            this.numUTMZone = new System.Windows.Forms.NumericUpDown();
            this.btnZoneUTMCalc = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnSelectGrid = new System.Windows.Forms.Button();
            this.lblGrid = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnUnitsFeet = new System.Windows.Forms.RadioButton();
            this.rbtnUnitsMeters = new System.Windows.Forms.RadioButton();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grpClipImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpHemisphere.SuspendLayout();
            this.grpCoordinateSystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.cboImageFormat);
            this.tabPage1.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkHideImageFrame);
            this.groupBox4.Controls.Add(this.chkTiledImages);
            this.groupBox4.Controls.Add(this.grpClipImage);
            this.groupBox4.Controls.Add(this.chkClipImage);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // chkHideImageFrame
            // 
            resources.ApplyResources(this.chkHideImageFrame, "chkHideImageFrame");
            this.chkHideImageFrame.Checked = true;
            this.chkHideImageFrame.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHideImageFrame.Name = "chkHideImageFrame";
            this.chkHideImageFrame.UseVisualStyleBackColor = true;
            // 
            // chkTiledImages
            // 
            resources.ApplyResources(this.chkTiledImages, "chkTiledImages");
            this.chkTiledImages.Name = "chkTiledImages";
            this.chkTiledImages.UseVisualStyleBackColor = true;
            // 
            // grpClipImage
            // 
            this.grpClipImage.Controls.Add(this.label12);
            this.grpClipImage.Controls.Add(this.ntxbMaxSegLength);
            this.grpClipImage.Controls.Add(this.label4);
            this.grpClipImage.Controls.Add(this.numDeflectionAngle);
            resources.ApplyResources(this.grpClipImage, "grpClipImage");
            this.grpClipImage.Name = "grpClipImage";
            this.grpClipImage.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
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
            resources.ApplyResources(this.ntxbMaxSegLength, "ntxbMaxSegLength");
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
            this.ntxbMaxSegLength.ValidNumber = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // numDeflectionAngle
            // 
            resources.ApplyResources(this.numDeflectionAngle, "numDeflectionAngle");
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
            this.numDeflectionAngle.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // chkClipImage
            // 
            resources.ApplyResources(this.chkClipImage, "chkClipImage");
            this.chkClipImage.Checked = true;
            this.chkClipImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClipImage.Name = "chkClipImage";
            this.chkClipImage.UseVisualStyleBackColor = true;
            this.chkClipImage.CheckedChanged += new System.EventHandler(this.chkClipImage_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbtnSaveImage);
            this.groupBox3.Controls.Add(this.rbtnAutoSaveImage);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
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
            resources.GetString("cboImageFormat.Items2")});
            resources.ApplyResources(this.cboImageFormat, "cboImageFormat");
            this.cboImageFormat.Name = "cboImageFormat";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtnImageCaptureGrayScale);
            this.groupBox2.Controls.Add(this.rbtnImageCaptureColor);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // rbtnImageCaptureGrayScale
            // 
            resources.ApplyResources(this.rbtnImageCaptureGrayScale, "rbtnImageCaptureGrayScale");
            this.rbtnImageCaptureGrayScale.Name = "rbtnImageCaptureGrayScale";
            this.rbtnImageCaptureGrayScale.UseVisualStyleBackColor = true;
            // 
            // rbtnImageCaptureColor
            // 
            resources.ApplyResources(this.rbtnImageCaptureColor, "rbtnImageCaptureColor");
            this.rbtnImageCaptureColor.Checked = true;
            this.rbtnImageCaptureColor.Name = "rbtnImageCaptureColor";
            this.rbtnImageCaptureColor.TabStop = true;
            this.rbtnImageCaptureColor.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grpHemisphere);
            this.tabPage2.Controls.Add(this.grpCoordinateSystem);
            this.tabPage2.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // grpHemisphere
            // 
            this.grpHemisphere.Controls.Add(this.rbtnSouthHem);
            this.grpHemisphere.Controls.Add(this.rbtnNorthHem);
            resources.ApplyResources(this.grpHemisphere, "grpHemisphere");
            this.grpHemisphere.Name = "grpHemisphere";
            this.grpHemisphere.TabStop = false;
            // 
            // rbtnSouthHem
            // 
            resources.ApplyResources(this.rbtnSouthHem, "rbtnSouthHem");
            this.rbtnSouthHem.Name = "rbtnSouthHem";
            this.rbtnSouthHem.TabStop = true;
            this.rbtnSouthHem.UseVisualStyleBackColor = true;
            // 
            // rbtnNorthHem
            // 
            resources.ApplyResources(this.rbtnNorthHem, "rbtnNorthHem");
            this.rbtnNorthHem.Checked = true;
            this.rbtnNorthHem.Name = "rbtnNorthHem";
            this.rbtnNorthHem.TabStop = true;
            this.rbtnNorthHem.UseVisualStyleBackColor = true;
            // 
            // grpCoordinateSystem
            // 
            this.grpCoordinateSystem.Controls.Add(this.numUTMZone);
            this.grpCoordinateSystem.Controls.Add(this.btnZoneUTMCalc);
            this.grpCoordinateSystem.Controls.Add(this.label7);
            this.grpCoordinateSystem.Controls.Add(this.btnSelectGrid);
            this.grpCoordinateSystem.Controls.Add(this.lblGrid);
            resources.ApplyResources(this.grpCoordinateSystem, "grpCoordinateSystem");
            this.grpCoordinateSystem.Name = "grpCoordinateSystem";
            this.grpCoordinateSystem.TabStop = false;
            // 
            // numUTMZone
            // 
            resources.ApplyResources(this.numUTMZone, "numUTMZone");
            this.numUTMZone.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numUTMZone.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUTMZone.Name = "numUTMZone";
            this.numUTMZone.Value = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.numUTMZone.ValueChanged += new System.EventHandler(this.numUTMZone_ValueChanged);
            // 
            // btnZoneUTMCalc
            // 
            resources.ApplyResources(this.btnZoneUTMCalc, "btnZoneUTMCalc");
            this.btnZoneUTMCalc.Name = "btnZoneUTMCalc";
            this.btnZoneUTMCalc.UseVisualStyleBackColor = true;
            this.btnZoneUTMCalc.Click += new System.EventHandler(this.btnZoneUTMCalc_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // btnSelectGrid
            // 
            resources.ApplyResources(this.btnSelectGrid, "btnSelectGrid");
            this.btnSelectGrid.Name = "btnSelectGrid";
            this.btnSelectGrid.UseVisualStyleBackColor = true;
            this.btnSelectGrid.Click += new System.EventHandler(this.btnSelectGrid_Click);
            // 
            // lblGrid
            // 
            resources.ApplyResources(this.lblGrid, "lblGrid");
            this.lblGrid.Name = "lblGrid";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbtnUnitsFeet);
            this.groupBox1.Controls.Add(this.rbtnUnitsMeters);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // rbtnUnitsFeet
            // 
            resources.ApplyResources(this.rbtnUnitsFeet, "rbtnUnitsFeet");
            this.rbtnUnitsFeet.Name = "rbtnUnitsFeet";
            this.rbtnUnitsFeet.UseVisualStyleBackColor = true;
            // 
            // rbtnUnitsMeters
            // 
            resources.ApplyResources(this.rbtnUnitsMeters, "rbtnUnitsMeters");
            this.rbtnUnitsMeters.Checked = true;
            this.rbtnUnitsMeters.Name = "rbtnUnitsMeters";
            this.rbtnUnitsMeters.TabStop = true;
            this.rbtnUnitsMeters.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // frmImportImageGEOptions
            // 
            this.AcceptButton = this.btnAccept;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportImageGEOptions";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmImportImageGEOptions_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.grpClipImage.ResumeLayout(false);
            this.grpClipImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.grpHemisphere.ResumeLayout(false);
            this.grpHemisphere.PerformLayout();
            this.grpCoordinateSystem.ResumeLayout(false);
            this.grpCoordinateSystem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox grpClipImage;
        private System.Windows.Forms.Label label12;
        private NumericTextBox ntxbMaxSegLength;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numDeflectionAngle;
        private System.Windows.Forms.CheckBox chkClipImage;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbtnSaveImage;
        private System.Windows.Forms.RadioButton rbtnAutoSaveImage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboImageFormat;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbtnImageCaptureGrayScale;
        private System.Windows.Forms.RadioButton rbtnImageCaptureColor;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.CheckBox chkHideImageFrame;
        private System.Windows.Forms.CheckBox chkTiledImages;
        private System.Windows.Forms.GroupBox grpHemisphere;
        private System.Windows.Forms.RadioButton rbtnSouthHem;
        private System.Windows.Forms.RadioButton rbtnNorthHem;
        private System.Windows.Forms.GroupBox grpCoordinateSystem;
        private System.Windows.Forms.NumericUpDown numUTMZone;
        private System.Windows.Forms.Button btnZoneUTMCalc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnSelectGrid;
        private System.Windows.Forms.Label lblGrid;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbtnUnitsFeet;
        private System.Windows.Forms.RadioButton rbtnUnitsMeters;
    }
}
