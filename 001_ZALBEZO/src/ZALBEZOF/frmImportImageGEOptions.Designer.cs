namespace ZALBEZOF
{
    partial class frmImportImageGEOptions
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportImageGEOptions));
            this.grpImageClipping = new System.Windows.Forms.GroupBox();
            this.chkHideImageFrame = new System.Windows.Forms.CheckBox();
            this.grpCurvSmoothness = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.ntxbMaxSegLength = new NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numDeflectionAngle = new System.Windows.Forms.NumericUpDown();
            this.chkClipImage = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbtnRelativePath = new System.Windows.Forms.RadioButton();
            this.chkCreateWorldFile = new System.Windows.Forms.CheckBox();
            this.rbtnNoPath = new System.Windows.Forms.RadioButton();
            this.rbtnFullPath = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblServiceProvider = new System.Windows.Forms.Label();
            this.cboServiceProvider = new System.Windows.Forms.ComboBox();
            this.lblImageType = new System.Windows.Forms.Label();
            this.cboImageType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMargin = new System.Windows.Forms.Label();
            this.numMargin = new System.Windows.Forms.NumericUpDown();
            this.lblImageRes = new System.Windows.Forms.Label();
            this.cboImageRes = new System.Windows.Forms.ComboBox();
            this.rbtnImageCaptureGrayScale = new System.Windows.Forms.RadioButton();
            this.rbtnImageCaptureColor = new System.Windows.Forms.RadioButton();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.lblConvToMeterFac = new System.Windows.Forms.Label();
            this.lblInsertionUnits = new System.Windows.Forms.Label();
            this.cboUnits = new System.Windows.Forms.ComboBox();
            this.txbConvToMeterFac = new NumericTextBox();
            this.grpImageClipping.SuspendLayout();
            this.grpCurvSmoothness.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMargin)).BeginInit();
            this.SuspendLayout();
            // 
            // grpImageClipping
            // 
            this.grpImageClipping.Controls.Add(this.chkHideImageFrame);
            this.grpImageClipping.Controls.Add(this.grpCurvSmoothness);
            this.grpImageClipping.Controls.Add(this.chkClipImage);
            resources.ApplyResources(this.grpImageClipping, "grpImageClipping");
            this.grpImageClipping.Name = "grpImageClipping";
            this.grpImageClipping.TabStop = false;
            // 
            // chkHideImageFrame
            // 
            resources.ApplyResources(this.chkHideImageFrame, "chkHideImageFrame");
            this.chkHideImageFrame.Checked = true;
            this.chkHideImageFrame.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHideImageFrame.Name = "chkHideImageFrame";
            this.chkHideImageFrame.UseVisualStyleBackColor = true;
            // 
            // grpCurvSmoothness
            // 
            this.grpCurvSmoothness.Controls.Add(this.label12);
            this.grpCurvSmoothness.Controls.Add(this.ntxbMaxSegLength);
            this.grpCurvSmoothness.Controls.Add(this.label4);
            this.grpCurvSmoothness.Controls.Add(this.numDeflectionAngle);
            resources.ApplyResources(this.grpCurvSmoothness, "grpCurvSmoothness");
            this.grpCurvSmoothness.Name = "grpCurvSmoothness";
            this.grpCurvSmoothness.TabStop = false;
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
            this.groupBox3.Controls.Add(this.rbtnRelativePath);
            this.groupBox3.Controls.Add(this.chkCreateWorldFile);
            this.groupBox3.Controls.Add(this.rbtnNoPath);
            this.groupBox3.Controls.Add(this.rbtnFullPath);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rbtnRelativePath
            // 
            resources.ApplyResources(this.rbtnRelativePath, "rbtnRelativePath");
            this.rbtnRelativePath.Checked = true;
            this.rbtnRelativePath.Name = "rbtnRelativePath";
            this.rbtnRelativePath.TabStop = true;
            this.rbtnRelativePath.UseVisualStyleBackColor = true;
            // 
            // chkCreateWorldFile
            // 
            resources.ApplyResources(this.chkCreateWorldFile, "chkCreateWorldFile");
            this.chkCreateWorldFile.Checked = true;
            this.chkCreateWorldFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCreateWorldFile.Name = "chkCreateWorldFile";
            this.chkCreateWorldFile.UseVisualStyleBackColor = true;
            // 
            // rbtnNoPath
            // 
            resources.ApplyResources(this.rbtnNoPath, "rbtnNoPath");
            this.rbtnNoPath.Name = "rbtnNoPath";
            this.rbtnNoPath.UseVisualStyleBackColor = true;
            // 
            // rbtnFullPath
            // 
            resources.ApplyResources(this.rbtnFullPath, "rbtnFullPath");
            this.rbtnFullPath.Name = "rbtnFullPath";
            this.rbtnFullPath.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblServiceProvider);
            this.groupBox2.Controls.Add(this.cboServiceProvider);
            this.groupBox2.Controls.Add(this.lblImageType);
            this.groupBox2.Controls.Add(this.cboImageType);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lblMargin);
            this.groupBox2.Controls.Add(this.numMargin);
            this.groupBox2.Controls.Add(this.lblImageRes);
            this.groupBox2.Controls.Add(this.cboImageRes);
            this.groupBox2.Controls.Add(this.rbtnImageCaptureGrayScale);
            this.groupBox2.Controls.Add(this.rbtnImageCaptureColor);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // lblServiceProvider
            // 
            resources.ApplyResources(this.lblServiceProvider, "lblServiceProvider");
            this.lblServiceProvider.Name = "lblServiceProvider";
            // 
            // cboServiceProvider
            // 
            this.cboServiceProvider.FormattingEnabled = true;
            this.cboServiceProvider.Items.AddRange(new object[] {
            resources.GetString("cboServiceProvider.Items"),
            resources.GetString("cboServiceProvider.Items1"),
            resources.GetString("cboServiceProvider.Items2"),
            resources.GetString("cboServiceProvider.Items3")});
            resources.ApplyResources(this.cboServiceProvider, "cboServiceProvider");
            this.cboServiceProvider.Name = "cboServiceProvider";
            this.cboServiceProvider.SelectedIndexChanged += new System.EventHandler(this.cboServiceProvider_SelectedIndexChanged);
            // 
            // lblImageType
            // 
            resources.ApplyResources(this.lblImageType, "lblImageType");
            this.lblImageType.Name = "lblImageType";
            // 
            // cboImageType
            // 
            this.cboImageType.FormattingEnabled = true;
            resources.ApplyResources(this.cboImageType, "cboImageType");
            this.cboImageType.Name = "cboImageType";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lblMargin
            // 
            resources.ApplyResources(this.lblMargin, "lblMargin");
            this.lblMargin.Name = "lblMargin";
            // 
            // numMargin
            // 
            resources.ApplyResources(this.numMargin, "numMargin");
            this.numMargin.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numMargin.Name = "numMargin";
            this.numMargin.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblImageRes
            // 
            resources.ApplyResources(this.lblImageRes, "lblImageRes");
            this.lblImageRes.Name = "lblImageRes";
            // 
            // cboImageRes
            // 
            this.cboImageRes.FormattingEnabled = true;
            resources.ApplyResources(this.cboImageRes, "cboImageRes");
            this.cboImageRes.Name = "cboImageRes";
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
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // lblConvToMeterFac
            // 
            resources.ApplyResources(this.lblConvToMeterFac, "lblConvToMeterFac");
            this.lblConvToMeterFac.Name = "lblConvToMeterFac";
            // 
            // lblInsertionUnits
            // 
            resources.ApplyResources(this.lblInsertionUnits, "lblInsertionUnits");
            this.lblInsertionUnits.Name = "lblInsertionUnits";
            // 
            // cboUnits
            // 
            this.cboUnits.FormattingEnabled = true;
            resources.ApplyResources(this.cboUnits, "cboUnits");
            this.cboUnits.Name = "cboUnits";
            this.cboUnits.SelectedIndexChanged += new System.EventHandler(this.cboUnits_SelectedIndexChanged);
            // 
            // txbConvToMeterFac
            // 
            this.txbConvToMeterFac.AllowNegative = false;
            this.txbConvToMeterFac.AllowZero = false;
            this.txbConvToMeterFac.DecimalPlaces = 6;
            this.txbConvToMeterFac.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txbConvToMeterFac.DoubleValue = 1D;
            resources.ApplyResources(this.txbConvToMeterFac, "txbConvToMeterFac");
            this.txbConvToMeterFac.Format = "0.000000";
            this.txbConvToMeterFac.IntValue = 1;
            this.txbConvToMeterFac.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.txbConvToMeterFac.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.txbConvToMeterFac.Name = "txbConvToMeterFac";
            this.txbConvToMeterFac.ValidNumber = false;
            // 
            // frmImportImageGEOptions
            // 
            this.AcceptButton = this.btnAccept;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.txbConvToMeterFac);
            this.Controls.Add(this.lblConvToMeterFac);
            this.Controls.Add(this.lblInsertionUnits);
            this.Controls.Add(this.cboUnits);
            this.Controls.Add(this.grpImageClipping);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportImageGEOptions";
            this.ShowInTaskbar = false;
            this.grpImageClipping.ResumeLayout(false);
            this.grpImageClipping.PerformLayout();
            this.grpCurvSmoothness.ResumeLayout(false);
            this.grpCurvSmoothness.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDeflectionAngle)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMargin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox grpImageClipping;
        private System.Windows.Forms.GroupBox grpCurvSmoothness;
        private System.Windows.Forms.Label label12;
        private NumericTextBox ntxbMaxSegLength;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numDeflectionAngle;
        private System.Windows.Forms.CheckBox chkClipImage;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbtnNoPath;
        private System.Windows.Forms.RadioButton rbtnFullPath;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbtnImageCaptureGrayScale;
        private System.Windows.Forms.RadioButton rbtnImageCaptureColor;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.CheckBox chkHideImageFrame;
        private System.Windows.Forms.CheckBox chkCreateWorldFile;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblMargin;
        private System.Windows.Forms.NumericUpDown numMargin;
        private System.Windows.Forms.Label lblImageRes;
        private System.Windows.Forms.ComboBox cboImageRes;
        private System.Windows.Forms.Label lblServiceProvider;
        private System.Windows.Forms.ComboBox cboServiceProvider;
        private System.Windows.Forms.Label lblImageType;
        private System.Windows.Forms.ComboBox cboImageType;
        private NumericTextBox txbConvToMeterFac;
        private System.Windows.Forms.Label lblConvToMeterFac;
        private System.Windows.Forms.Label lblInsertionUnits;
        private System.Windows.Forms.ComboBox cboUnits;
        private System.Windows.Forms.RadioButton rbtnRelativePath;
    }
}
