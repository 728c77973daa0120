/*
 * Designer half of the profile annotation options dialog. It builds two group boxes of controls:
 * elevation text settings (which also hold the station prefix and suffix) and the line layer and
 * colour. It adds two annotate check boxes and three buttons, and wires each button's Click to a
 * handler in the other partial. Positions, sizes and captions come from the form's resource file
 * through ApplyResources.
 */
namespace ZALBEZO
{
    public partial class frmProfileAnnotationOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while controls are created and nested, then resumed at the end so it
        /// is computed once. The BeginInit/EndInit pair brackets the decimal-places spinner's setup
        /// (Maximum 16, Value 2).
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfileAnnotationOptions));
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.txbStaAnnotationTxSuffix = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txbStaAnnotationTxPrefix = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txbElevAnnotationTxSuffix = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txbElevAnnotationTxPrefix = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.numElevAnnotationDecPlaces = new System.Windows.Forms.NumericUpDown();
            this.ntxbElevAnnotationTxSize = new AcNumericFBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cboElevAnnotationTxStyle = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cboElevAnnotationTxLayer = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cboElevAnnotationTxColor = new AcColorComboBox();
            this.lblElevAnnotationTxSizeUnits = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label54 = new System.Windows.Forms.Label();
            this.cboElevAnnotationLineLayer = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cboElevAnnotationLineColor = new AcColorComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.chkbAnnotateElevation = new System.Windows.Forms.CheckBox();
            this.chkbAnnotateStation = new System.Windows.Forms.CheckBox();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElevAnnotationDecPlaces)).BeginInit();
            this.groupBox15.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.txbStaAnnotationTxSuffix);
            this.groupBox14.Controls.Add(this.label1);
            this.groupBox14.Controls.Add(this.txbStaAnnotationTxPrefix);
            this.groupBox14.Controls.Add(this.label2);
            this.groupBox14.Controls.Add(this.txbElevAnnotationTxSuffix);
            this.groupBox14.Controls.Add(this.label47);
            this.groupBox14.Controls.Add(this.txbElevAnnotationTxPrefix);
            this.groupBox14.Controls.Add(this.label46);
            this.groupBox14.Controls.Add(this.label31);
            this.groupBox14.Controls.Add(this.numElevAnnotationDecPlaces);
            this.groupBox14.Controls.Add(this.ntxbElevAnnotationTxSize);
            this.groupBox14.Controls.Add(this.label33);
            this.groupBox14.Controls.Add(this.cboElevAnnotationTxStyle);
            this.groupBox14.Controls.Add(this.label38);
            this.groupBox14.Controls.Add(this.cboElevAnnotationTxLayer);
            this.groupBox14.Controls.Add(this.label39);
            this.groupBox14.Controls.Add(this.cboElevAnnotationTxColor);
            this.groupBox14.Controls.Add(this.lblElevAnnotationTxSizeUnits);
            this.groupBox14.Controls.Add(this.label45);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // txbStaAnnotationTxSuffix
            // 
            resources.ApplyResources(this.txbStaAnnotationTxSuffix, "txbStaAnnotationTxSuffix");
            this.txbStaAnnotationTxSuffix.Name = "txbStaAnnotationTxSuffix";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txbStaAnnotationTxPrefix
            // 
            resources.ApplyResources(this.txbStaAnnotationTxPrefix, "txbStaAnnotationTxPrefix");
            this.txbStaAnnotationTxPrefix.Name = "txbStaAnnotationTxPrefix";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txbElevAnnotationTxSuffix
            // 
            resources.ApplyResources(this.txbElevAnnotationTxSuffix, "txbElevAnnotationTxSuffix");
            this.txbElevAnnotationTxSuffix.Name = "txbElevAnnotationTxSuffix";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // txbElevAnnotationTxPrefix
            // 
            resources.ApplyResources(this.txbElevAnnotationTxPrefix, "txbElevAnnotationTxPrefix");
            this.txbElevAnnotationTxPrefix.Name = "txbElevAnnotationTxPrefix";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // numElevAnnotationDecPlaces
            // 
            resources.ApplyResources(this.numElevAnnotationDecPlaces, "numElevAnnotationDecPlaces");
            this.numElevAnnotationDecPlaces.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numElevAnnotationDecPlaces.Name = "numElevAnnotationDecPlaces";
            this.numElevAnnotationDecPlaces.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // ntxbElevAnnotationTxSize
            // 
            this.ntxbElevAnnotationTxSize.AllowNegative = false;
            this.ntxbElevAnnotationTxSize.AllowZero = false;
            this.ntxbElevAnnotationTxSize.DecimalPlaces = 3;
            this.ntxbElevAnnotationTxSize.DecimalValue = new decimal(new int[] {
            1875,
            0,
            0,
            262144});
            this.ntxbElevAnnotationTxSize.DoubleValue = 0.1875D;
            this.ntxbElevAnnotationTxSize.IntValue = 0;
            resources.ApplyResources(this.ntxbElevAnnotationTxSize, "ntxbElevAnnotationTxSize");
            this.ntxbElevAnnotationTxSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbElevAnnotationTxSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbElevAnnotationTxSize.Name = "ntxbElevAnnotationTxSize";
            this.ntxbElevAnnotationTxSize.NumberFormat = "0.000";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // cboElevAnnotationTxStyle
            // 
            this.cboElevAnnotationTxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevAnnotationTxStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevAnnotationTxStyle, "cboElevAnnotationTxStyle");
            this.cboElevAnnotationTxStyle.Name = "cboElevAnnotationTxStyle";
            this.cboElevAnnotationTxStyle.Sorted = true;
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // cboElevAnnotationTxLayer
            // 
            this.cboElevAnnotationTxLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevAnnotationTxLayer, "cboElevAnnotationTxLayer");
            this.cboElevAnnotationTxLayer.Name = "cboElevAnnotationTxLayer";
            this.cboElevAnnotationTxLayer.Sorted = true;
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // cboElevAnnotationTxColor
            // 
            this.cboElevAnnotationTxColor.AcColor = System.Drawing.Color.Empty;
            this.cboElevAnnotationTxColor.ColorIndex = 0;
            this.cboElevAnnotationTxColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboElevAnnotationTxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevAnnotationTxColor.DropDownWidth = 80;
            this.cboElevAnnotationTxColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevAnnotationTxColor, "cboElevAnnotationTxColor");
            this.cboElevAnnotationTxColor.Name = "cboElevAnnotationTxColor";
            // 
            // lblElevAnnotationTxSizeUnits
            // 
            resources.ApplyResources(this.lblElevAnnotationTxSizeUnits, "lblElevAnnotationTxSizeUnits");
            this.lblElevAnnotationTxSizeUnits.Name = "lblElevAnnotationTxSizeUnits";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label54);
            this.groupBox15.Controls.Add(this.cboElevAnnotationLineLayer);
            this.groupBox15.Controls.Add(this.label56);
            this.groupBox15.Controls.Add(this.cboElevAnnotationLineColor);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // cboElevAnnotationLineLayer
            // 
            this.cboElevAnnotationLineLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevAnnotationLineLayer, "cboElevAnnotationLineLayer");
            this.cboElevAnnotationLineLayer.Name = "cboElevAnnotationLineLayer";
            this.cboElevAnnotationLineLayer.Sorted = true;
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // cboElevAnnotationLineColor
            // 
            this.cboElevAnnotationLineColor.AcColor = System.Drawing.Color.Empty;
            this.cboElevAnnotationLineColor.ColorIndex = 0;
            this.cboElevAnnotationLineColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboElevAnnotationLineColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevAnnotationLineColor.DropDownWidth = 80;
            this.cboElevAnnotationLineColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevAnnotationLineColor, "cboElevAnnotationLineColor");
            this.cboElevAnnotationLineColor.Name = "cboElevAnnotationLineColor";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // chkbAnnotateElevation
            // 
            resources.ApplyResources(this.chkbAnnotateElevation, "chkbAnnotateElevation");
            this.chkbAnnotateElevation.Checked = true;
            this.chkbAnnotateElevation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbAnnotateElevation.Name = "chkbAnnotateElevation";
            this.chkbAnnotateElevation.UseVisualStyleBackColor = true;
            // 
            // chkbAnnotateStation
            // 
            resources.ApplyResources(this.chkbAnnotateStation, "chkbAnnotateStation");
            this.chkbAnnotateStation.Checked = true;
            this.chkbAnnotateStation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbAnnotateStation.Name = "chkbAnnotateStation";
            this.chkbAnnotateStation.UseVisualStyleBackColor = true;
            // 
            // frmProfileAnnotationOptions
            // 
            this.AcceptButton = this.btnAccept;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.chkbAnnotateStation);
            this.Controls.Add(this.chkbAnnotateElevation);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.groupBox15);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProfileAnnotationOptions";
            this.ShowInTaskbar = false;
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numElevAnnotationDecPlaces)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox14;

        private System.Windows.Forms.TextBox txbElevAnnotationTxSuffix;

        private System.Windows.Forms.Label label47;

        private System.Windows.Forms.TextBox txbElevAnnotationTxPrefix;

        private System.Windows.Forms.Label label46;

        private System.Windows.Forms.Label label31;

        private System.Windows.Forms.NumericUpDown numElevAnnotationDecPlaces;

        /// <summary>
        /// Configured with AllowZero and AllowNegative off and three decimals; it starts at 0.1875.
        /// Its DoubleValue is what gets saved and sent.
        /// </summary>
        private AcNumericFBox ntxbElevAnnotationTxSize;

        private System.Windows.Forms.Label label33;

        private System.Windows.Forms.ComboBox cboElevAnnotationTxStyle;

        private System.Windows.Forms.Label label38;

        private System.Windows.Forms.ComboBox cboElevAnnotationTxLayer;

        private System.Windows.Forms.Label label39;

        private AcColorComboBox cboElevAnnotationTxColor;

        private System.Windows.Forms.Label lblElevAnnotationTxSizeUnits;

        private System.Windows.Forms.Label label45;

        private System.Windows.Forms.GroupBox groupBox15;

        private System.Windows.Forms.Label label54;

        private System.Windows.Forms.ComboBox cboElevAnnotationLineLayer;

        private System.Windows.Forms.Label label56;

        private AcColorComboBox cboElevAnnotationLineColor;

        private System.Windows.Forms.Button button1;

        private System.Windows.Forms.Button btnCancel;

        private System.Windows.Forms.Button btnAccept;

        private System.Windows.Forms.TextBox txbStaAnnotationTxSuffix;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.TextBox txbStaAnnotationTxPrefix;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.CheckBox chkbAnnotateElevation;

        private System.Windows.Forms.CheckBox chkbAnnotateStation;
    }
}
