/*
 * Lets the user set slope ranges in percent, each with its own color, along with legend and
 * area-text settings, and returns them as a LISP list. The constructor fills the layer and
 * text-style combos. GetConfiguration then reloads the last saved ranges and settings from
 * AppConfig.cfg, or falls back to LoadDefaultRanges. The range bar's selected index is the shared
 * state: UpdateRangeButtons sets the navigation, add and delete buttons from it and calls
 * SetIntervals to show the selected range's bounds and color. Accepting builds LispString with
 * slopes turned into angles, saves the configuration and closes with OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using AMS.Profile;

namespace ZALBEZO
{
    /// <summary>
    /// The caller reads the result through DialogResult and LispString. Cancel closes through the
    /// button's DialogResult with no handler, so LispString keeps whatever it held before.
    /// </summary>
    public class frmSlopeAnalysisOptions : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the ordered slope ranges, the last of which is the open-ended range added by
        /// InsertLastRange. Its SelectedIndex decides which range the interval group edits.
        /// </summary>
        private RangeBar rangeBar1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnNextRange;
        private System.Windows.Forms.Button btnPreviousRange;
        private System.Windows.Forms.GroupBox grpInterval;
        private System.Windows.Forms.Label lblIntervalPercentSign;
        private System.Windows.Forms.Label lblInterval;
        /// <summary>
        /// Shows the width of the selected range. Its Validated handler and the one on ntxbRangeEnd
        /// keep the two boxes in step.
        /// </summary>
        private AcNumericFBox ntxbRangeInterval;
        private System.Windows.Forms.Label lblIntervalEndPercentSign;
        private System.Windows.Forms.Button btnDeleteRange;
        private System.Windows.Forms.Button btnAddRange;
        /// <summary>
        /// Shows the end of the selected range. Its Validating handler warns when the end is not
        /// above the range start.
        /// </summary>
        private AcNumericFBox ntxbRangeEnd;
        private System.Windows.Forms.Label lblIntervalStart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnDefineRangeColor;
        private System.Windows.Forms.PictureBox pboxRangeColor;
        private System.Windows.Forms.Button btnMakeAllIntervalsEqual;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabRanges;
        private System.Windows.Forms.TabPage tabPage2;
        private AcNumericFBox ntxbLegendTextSize;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboLegendTextStyle;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboLegendLayer;
        private System.Windows.Forms.Label label11;
        private AcColorComboBox cboLegendColor;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblMoreThan;
        private AcNumericFBox ntxbAreaConvFactor;
        private System.Windows.Forms.TextBox txbAreaTxSuffix;
        private System.Windows.Forms.NumericUpDown numTxbAreaDecimalPlaces;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboLegendCaptionTxStyle;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private AcColorComboBox cboLegendCaptionTxColor;
        private System.Windows.Forms.Label label9;
        private AcColorComboBox cboLegendTextColor;

        /// <summary>
        /// Releases the designer container's components only on an explicit Dispose, not from the
        /// finalizer, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, with texts, sizes and positions taken from the form's resources.
        /// The numeric boxes refuse zero and negatives, and the range bar spans 0 to 50 with a
        /// percent suffix and no initial selection.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSlopeAnalysisOptions));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnNextRange = new System.Windows.Forms.Button();
            this.btnPreviousRange = new System.Windows.Forms.Button();
            this.grpInterval = new System.Windows.Forms.GroupBox();
            this.btnMakeAllIntervalsEqual = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnDefineRangeColor = new System.Windows.Forms.Button();
            this.pboxRangeColor = new System.Windows.Forms.PictureBox();
            this.lblIntervalPercentSign = new System.Windows.Forms.Label();
            this.lblInterval = new System.Windows.Forms.Label();
            this.ntxbRangeInterval = new AcNumericFBox();
            this.lblIntervalEndPercentSign = new System.Windows.Forms.Label();
            this.btnDeleteRange = new System.Windows.Forms.Button();
            this.btnAddRange = new System.Windows.Forms.Button();
            this.ntxbRangeEnd = new AcNumericFBox();
            this.lblIntervalStart = new System.Windows.Forms.Label();
            this.lblMoreThan = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabRanges = new System.Windows.Forms.TabPage();
            this.rangeBar1 = new RangeBar();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txbAreaTxSuffix = new System.Windows.Forms.TextBox();
            this.ntxbAreaConvFactor = new AcNumericFBox();
            this.numTxbAreaDecimalPlaces = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cboLegendCaptionTxColor = new AcColorComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboLegendCaptionTxStyle = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboLegendTextColor = new AcColorComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboLegendTextStyle = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ntxbLegendTextSize = new AcNumericFBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cboLegendLayer = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cboLegendColor = new AcColorComboBox();
            this.grpInterval.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxRangeColor)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabRanges.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTxbAreaDecimalPlaces)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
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
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnNextRange
            // 
            resources.ApplyResources(this.btnNextRange, "btnNextRange");
            this.btnNextRange.Name = "btnNextRange";
            this.btnNextRange.UseVisualStyleBackColor = true;
            this.btnNextRange.Click += new System.EventHandler(this.btnNextRange_Click);
            // 
            // btnPreviousRange
            // 
            resources.ApplyResources(this.btnPreviousRange, "btnPreviousRange");
            this.btnPreviousRange.Name = "btnPreviousRange";
            this.btnPreviousRange.UseVisualStyleBackColor = true;
            this.btnPreviousRange.Click += new System.EventHandler(this.btnPreviousRange_Click);
            // 
            // grpInterval
            // 
            this.grpInterval.Controls.Add(this.btnMakeAllIntervalsEqual);
            this.grpInterval.Controls.Add(this.label4);
            this.grpInterval.Controls.Add(this.btnDefineRangeColor);
            this.grpInterval.Controls.Add(this.pboxRangeColor);
            this.grpInterval.Controls.Add(this.lblIntervalPercentSign);
            this.grpInterval.Controls.Add(this.btnNextRange);
            this.grpInterval.Controls.Add(this.btnPreviousRange);
            this.grpInterval.Controls.Add(this.lblInterval);
            this.grpInterval.Controls.Add(this.ntxbRangeInterval);
            this.grpInterval.Controls.Add(this.lblIntervalEndPercentSign);
            this.grpInterval.Controls.Add(this.btnDeleteRange);
            this.grpInterval.Controls.Add(this.btnAddRange);
            this.grpInterval.Controls.Add(this.ntxbRangeEnd);
            this.grpInterval.Controls.Add(this.lblIntervalStart);
            this.grpInterval.Controls.Add(this.lblMoreThan);
            resources.ApplyResources(this.grpInterval, "grpInterval");
            this.grpInterval.Name = "grpInterval";
            this.grpInterval.TabStop = false;
            // 
            // btnMakeAllIntervalsEqual
            // 
            resources.ApplyResources(this.btnMakeAllIntervalsEqual, "btnMakeAllIntervalsEqual");
            this.btnMakeAllIntervalsEqual.Name = "btnMakeAllIntervalsEqual";
            this.btnMakeAllIntervalsEqual.UseVisualStyleBackColor = true;
            this.btnMakeAllIntervalsEqual.Click += new System.EventHandler(this.btnMakeAllIntervalsEqual_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // btnDefineRangeColor
            // 
            resources.ApplyResources(this.btnDefineRangeColor, "btnDefineRangeColor");
            this.btnDefineRangeColor.Name = "btnDefineRangeColor";
            this.btnDefineRangeColor.UseVisualStyleBackColor = true;
            this.btnDefineRangeColor.Click += new System.EventHandler(this.btnDefineRangeColor_Click);
            // 
            // pboxRangeColor
            // 
            this.pboxRangeColor.BackColor = System.Drawing.Color.White;
            this.pboxRangeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pboxRangeColor, "pboxRangeColor");
            this.pboxRangeColor.Name = "pboxRangeColor";
            this.pboxRangeColor.TabStop = false;
            // 
            // lblIntervalPercentSign
            // 
            resources.ApplyResources(this.lblIntervalPercentSign, "lblIntervalPercentSign");
            this.lblIntervalPercentSign.Name = "lblIntervalPercentSign";
            // 
            // lblInterval
            // 
            resources.ApplyResources(this.lblInterval, "lblInterval");
            this.lblInterval.Name = "lblInterval";
            // 
            // ntxbRangeInterval
            // 
            this.ntxbRangeInterval.AllowNegative = false;
            this.ntxbRangeInterval.AllowZero = false;
            this.ntxbRangeInterval.DecimalPlaces = 1;
            this.ntxbRangeInterval.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbRangeInterval.DoubleValue = 0D;
            this.ntxbRangeInterval.IntValue = 0;
            resources.ApplyResources(this.ntxbRangeInterval, "ntxbRangeInterval");
            this.ntxbRangeInterval.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbRangeInterval.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbRangeInterval.Name = "ntxbRangeInterval";
            this.ntxbRangeInterval.NumberFormat = "0.0";
            this.ntxbRangeInterval.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbRangeInterval_EnterKeyPressed);
            this.ntxbRangeInterval.Validated += new System.EventHandler(this.ntxbRangeInterval_Validated);
            // 
            // lblIntervalEndPercentSign
            // 
            resources.ApplyResources(this.lblIntervalEndPercentSign, "lblIntervalEndPercentSign");
            this.lblIntervalEndPercentSign.Name = "lblIntervalEndPercentSign";
            // 
            // btnDeleteRange
            // 
            resources.ApplyResources(this.btnDeleteRange, "btnDeleteRange");
            this.btnDeleteRange.Name = "btnDeleteRange";
            this.btnDeleteRange.UseVisualStyleBackColor = true;
            this.btnDeleteRange.Click += new System.EventHandler(this.btnDeleteRange_Click);
            // 
            // btnAddRange
            // 
            resources.ApplyResources(this.btnAddRange, "btnAddRange");
            this.btnAddRange.Name = "btnAddRange";
            this.btnAddRange.UseVisualStyleBackColor = true;
            this.btnAddRange.Click += new System.EventHandler(this.btnAddRange_Click);
            // 
            // ntxbRangeEnd
            // 
            this.ntxbRangeEnd.AllowNegative = false;
            this.ntxbRangeEnd.AllowZero = false;
            this.ntxbRangeEnd.DecimalPlaces = 1;
            this.ntxbRangeEnd.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbRangeEnd.DoubleValue = 0D;
            this.ntxbRangeEnd.IntValue = 0;
            resources.ApplyResources(this.ntxbRangeEnd, "ntxbRangeEnd");
            this.ntxbRangeEnd.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbRangeEnd.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbRangeEnd.Name = "ntxbRangeEnd";
            this.ntxbRangeEnd.NumberFormat = "0.0";
            this.ntxbRangeEnd.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbRangeEnd_EnterKeyPressed);
            this.ntxbRangeEnd.Validating += new System.ComponentModel.CancelEventHandler(this.ntxbRangeEnd_Validating);
            this.ntxbRangeEnd.Validated += new System.EventHandler(this.ntxbRangeEnd_Validated);
            // 
            // lblIntervalStart
            // 
            resources.ApplyResources(this.lblIntervalStart, "lblIntervalStart");
            this.lblIntervalStart.Name = "lblIntervalStart";
            // 
            // lblMoreThan
            // 
            resources.ApplyResources(this.lblMoreThan, "lblMoreThan");
            this.lblMoreThan.Name = "lblMoreThan";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabRanges);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabRanges
            // 
            this.tabRanges.Controls.Add(this.rangeBar1);
            this.tabRanges.Controls.Add(this.grpInterval);
            resources.ApplyResources(this.tabRanges, "tabRanges");
            this.tabRanges.Name = "tabRanges";
            this.tabRanges.UseVisualStyleBackColor = true;
            // 
            // rangeBar1
            // 
            this.rangeBar1.DecimalPlaces = 1;
            resources.ApplyResources(this.rangeBar1, "rangeBar1");
            this.rangeBar1.Maximum = 50D;
            this.rangeBar1.Minimum = 0D;
            this.rangeBar1.Name = "rangeBar1";
            this.rangeBar1.Prefix = "";
            this.rangeBar1.RightMargin = 50;
            this.rangeBar1.SelectedIndex = -1;
            this.rangeBar1.Suffix = "%";
            this.rangeBar1.RangeSelectedIndexChanged += new RangeBar.RangeSelectedIndexChangedEventHandler(this.rangeBar1_RangeSelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.cboLegendLayer);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.cboLegendColor);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txbAreaTxSuffix);
            this.groupBox3.Controls.Add(this.ntxbAreaConvFactor);
            this.groupBox3.Controls.Add(this.numTxbAreaDecimalPlaces);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label6);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txbAreaTxSuffix
            // 
            resources.ApplyResources(this.txbAreaTxSuffix, "txbAreaTxSuffix");
            this.txbAreaTxSuffix.Name = "txbAreaTxSuffix";
            // 
            // ntxbAreaConvFactor
            // 
            this.ntxbAreaConvFactor.AllowNegative = false;
            this.ntxbAreaConvFactor.AllowZero = false;
            this.ntxbAreaConvFactor.DecimalPlaces = 3;
            this.ntxbAreaConvFactor.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ntxbAreaConvFactor.DoubleValue = 1D;
            this.ntxbAreaConvFactor.IntValue = 1;
            resources.ApplyResources(this.ntxbAreaConvFactor, "ntxbAreaConvFactor");
            this.ntxbAreaConvFactor.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbAreaConvFactor.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbAreaConvFactor.Name = "ntxbAreaConvFactor";
            this.ntxbAreaConvFactor.NumberFormat = "0.000";
            // 
            // numTxbAreaDecimalPlaces
            // 
            resources.ApplyResources(this.numTxbAreaDecimalPlaces, "numTxbAreaDecimalPlaces");
            this.numTxbAreaDecimalPlaces.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numTxbAreaDecimalPlaces.Name = "numTxbAreaDecimalPlaces";
            this.numTxbAreaDecimalPlaces.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.cboLegendCaptionTxColor);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.cboLegendCaptionTxStyle);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cboLegendCaptionTxColor
            // 
            this.cboLegendCaptionTxColor.AcColor = System.Drawing.Color.Empty;
            this.cboLegendCaptionTxColor.ColorIndex = 256;
            this.cboLegendCaptionTxColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLegendCaptionTxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLegendCaptionTxColor.DropDownWidth = 80;
            this.cboLegendCaptionTxColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboLegendCaptionTxColor, "cboLegendCaptionTxColor");
            this.cboLegendCaptionTxColor.Name = "cboLegendCaptionTxColor";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cboLegendCaptionTxStyle
            // 
            this.cboLegendCaptionTxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLegendCaptionTxStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboLegendCaptionTxStyle, "cboLegendCaptionTxStyle");
            this.cboLegendCaptionTxStyle.Name = "cboLegendCaptionTxStyle";
            this.cboLegendCaptionTxStyle.Sorted = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cboLegendTextColor);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.cboLegendTextStyle);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.ntxbLegendTextSize);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // cboLegendTextColor
            // 
            this.cboLegendTextColor.AcColor = System.Drawing.Color.Empty;
            this.cboLegendTextColor.ColorIndex = 256;
            this.cboLegendTextColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLegendTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLegendTextColor.DropDownWidth = 80;
            this.cboLegendTextColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboLegendTextColor, "cboLegendTxColor");
            this.cboLegendTextColor.Name = "cboLegendTxColor";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // cboLegendTextStyle
            // 
            this.cboLegendTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLegendTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboLegendTextStyle, "cboLegendTextStyle");
            this.cboLegendTextStyle.Name = "cboLegendTextStyle";
            this.cboLegendTextStyle.Sorted = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // ntxbLegendTextSize
            // 
            this.ntxbLegendTextSize.AllowNegative = false;
            this.ntxbLegendTextSize.AllowZero = false;
            this.ntxbLegendTextSize.DecimalPlaces = 3;
            this.ntxbLegendTextSize.DecimalValue = new decimal(new int[] {
            125,
            0,
            0,
            196608});
            this.ntxbLegendTextSize.DoubleValue = 0.125D;
            this.ntxbLegendTextSize.IntValue = 0;
            resources.ApplyResources(this.ntxbLegendTextSize, "ntxbLegendTextSize");
            this.ntxbLegendTextSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbLegendTextSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbLegendTextSize.Name = "ntxbLegendTextSize";
            this.ntxbLegendTextSize.NumberFormat = "0.000";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // cboLegendLayer
            // 
            this.cboLegendLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboLegendLayer, "cboLegendLayer");
            this.cboLegendLayer.Name = "cboLegendLayer";
            this.cboLegendLayer.Sorted = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // cboLegendColor
            // 
            this.cboLegendColor.AcColor = System.Drawing.Color.Empty;
            this.cboLegendColor.ColorIndex = 256;
            this.cboLegendColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLegendColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLegendColor.DropDownWidth = 80;
            this.cboLegendColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboLegendColor, "cboLegendColor");
            this.cboLegendColor.Name = "cboLegendColor";
            // 
            // frmSlopeAnalysisOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSlopeAnalysisOptions";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmSlopeAnalysisOptions_Load);
            this.grpInterval.ResumeLayout(false);
            this.grpInterval.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxRangeColor)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabRanges.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTxbAreaDecimalPlaces)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        //LISP form constructor
        public frmSlopeAnalysisOptions(String[] layers, String[] textStyles, String currentLayer, String currentStyle)
        {
            InitializeComponent();
            // Runs before the combos and saved values are filled, so texts it sets, such as the
            // area suffix, can still be replaced by GetConfiguration.
            SetFormLanguage();


            // The layer combo uses the editable drop-down style, so a current layer missing from
            // the list is still kept as its text.
            foreach (String l in layers)
                cboLegendLayer.Items.Add(l);
            cboLegendLayer.Text = currentLayer;

            foreach (String s in textStyles)
            {
                cboLegendTextStyle.Items.Add(s);
                cboLegendCaptionTxStyle.Items.Add(s);
            }
            // The two style combos are DropDownList, so the text only takes effect when it matches
            // one of the items just added.
            cboLegendTextStyle.Text = currentStyle;
            cboLegendCaptionTxStyle.Text = currentStyle;

            // Runs last so saved layer, style and other values replace the defaults set above.
            GetConfiguration();
        }

        /// <summary>
        /// Stays empty until btnAccept_Click appends the settings to it.
        /// </summary>
        private String _lispString = "";

        /// <summary>
        /// Read by the caller after the dialog returns OK.
        /// </summary>
        public String LispString
        {
            get { return _lispString; }
        }

        /// <summary>
        /// Builds five 10 percent ranges from 0 to 50, matching the range bar's Maximum of 50. Each
        /// gets a distinct color, so ExistingColor finds no clash.
        /// </summary>
        void LoadDefaultRanges()
        {
            RangeObject r = new RangeObject(0.0f, 10.0f);
            r.RangeColor = Color.Red;
            rangeBar1.Items.Add(r);
            r = new RangeObject(10.0f, 20.0f);
            r.RangeColor = Color.Yellow;
            rangeBar1.Items.Add(r);
            r = new RangeObject(20.0f, 30.0f);
            r.RangeColor = Color.Green;
            rangeBar1.Items.Add(r);
            r = new RangeObject(30.0f, 40.0f);
            r.RangeColor = Color.Cyan;
            rangeBar1.Items.Add(r);
            r = new RangeObject(40.0f, 50.0f);
            r.RangeColor = Color.Blue;
            rangeBar1.Items.Add(r);
            // Appends the open-ended range above the last end, here "more than 50%", in gray.
            rangeBar1.InsertLastRange(Color.Gray);
            rangeBar1.SelectedIndex = 0;

            // Refreshes the buttons and interval fields for the range selected at index 0.
            UpdateRangeButtons();
        }

        /// <summary>
        /// Does nothing; all setup happens in the constructor.
        /// </summary>
        private void frmSlopeAnalysisOptions_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Steps the selection one range down, never below index 0.
        /// </summary>
        private void btnPreviousRange_Click(object sender, EventArgs e)
        {
            if (rangeBar1.SelectedIndex > 0)
                rangeBar1.SelectedIndex -= 1;
        }

        /// <summary>
        /// Steps the selection one range up; UpdateRangeButtons disables this button when the last
        /// range is selected.
        /// </summary>
        private void btnNextRange_Click(object sender, EventArgs e)
        {
            if (rangeBar1.SelectedIndex < rangeBar1.Items.Count)
                rangeBar1.SelectedIndex += 1;
        }
        /// <summary>
        /// Sets the button states from the selection and the item count. For example, with 6 ranges
        /// and index 5 selected, Previous is on, Next, Delete and Add are off. With index 2
        /// selected, all four are on.
        /// </summary>
        void UpdateRangeButtons()
        {
            if (rangeBar1.Items.Count == 1)
            {
                btnPreviousRange.Enabled = false;
                btnNextRange.Enabled = false;
            }
            else if (rangeBar1.SelectedIndex == 0)
            {
                btnPreviousRange.Enabled = false;
                btnNextRange.Enabled = true;
            }
            else if (rangeBar1.SelectedIndex == rangeBar1.Items.Count - 1)
            {
                btnPreviousRange.Enabled = true;
                btnNextRange.Enabled = false;
            }
            else
            {
                btnPreviousRange.Enabled = true;
                btnNextRange.Enabled = true;
            }

            if (rangeBar1.SelectedIndex == rangeBar1.Items.Count - 1 || rangeBar1.Items.Count < 3)
                //It is not allowed to remove the last range (range for > than XX%), neither when we have only 2 ranges because it is necessary to have at least 2
                btnDeleteRange.Enabled = false;
            else
                btnDeleteRange.Enabled = true;

            // New ranges cannot be added while the open-ended last range is selected.
            if (rangeBar1.SelectedIndex == rangeBar1.Items.Count - 1)
                btnAddRange.Enabled = false;
            else
                btnAddRange.Enabled = true;
            // Passes the current selection so the edit fields show the range just chosen.
            SetIntervals(rangeBar1.SelectedIndex);
        }
        /// <summary>
        /// Switches the interval group between two layouts. A closed range shows its start, end and
        /// width; the last, open range shows only a "More than" label. The group's color box then
        /// gets the range color.
        /// </summary>
        void SetIntervals(int index)
        {
            // Nothing is selected (-1, the designer default), so there is no range to show.
            if (rangeBar1.SelectedIndex < 0)
                return;
            // Reads the selected range rather than items[index]; UpdateRangeButtons, the only
            // caller, passes the same index.
            RangeObject r = this.rangeBar1.Items[this.rangeBar1.SelectedIndex];
            if (index == this.rangeBar1.Items.Count - 1)
            {
                lblIntervalStart.Visible = false;
                ntxbRangeEnd.Visible = false;
                lblIntervalEndPercentSign.Visible = false;
                lblInterval.Visible = false;
                ntxbRangeInterval.Visible = false;
                lblIntervalPercentSign.Visible = false;

                lblMoreThan.Visible = true;
                // For an open range starting at 50 this reads "More than 50.0%". The en-US culture
                // gives a dot as decimal separator whatever the system locale.
                lblMoreThan.Text = Functions.GetTranslatedMessage(492, "More than") + @" " + r.Start.ToString("0.0", Interface._cInfoEnUS) + @"%";
            }
            else
            {
                lblIntervalStart.Visible = true;
                ntxbRangeEnd.Visible = true;
                lblIntervalEndPercentSign.Visible = true;
                lblInterval.Visible = true;
                ntxbRangeInterval.Visible = true;
                lblIntervalPercentSign.Visible = true;

                lblMoreThan.Visible = false;
                lblIntervalStart.Text = r.Start.ToString("0.0", Interface._cInfoEnUS) + @"% -";
                ntxbRangeEnd.DoubleValue = r.End;
                // A range from 20 to 30 shows end 30.0 and interval 10.0.
                ntxbRangeInterval.DoubleValue = r.End - r.Start;
            }
            pboxRangeColor.BackColor = r.RangeColor;
        }
        /// <summary>
        /// Every selection change on the bar, including clicks on the bar itself, refreshes buttons
        /// and fields.
        /// </summary>
        private void rangeBar1_RangeSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateRangeButtons();
        }

        /// <summary>
        /// Reachable only when UpdateRangeButtons enabled it, that is with at least three ranges
        /// and a closed range selected.
        /// </summary>
        private void btnDeleteRange_Click(object sender, EventArgs e)
        {
            rangeBar1.RemoveSelectedRange();
            UpdateRangeButtons();
        }

        /// <summary>
        /// Asks for the new range's width and color in a modal dialog. Nothing changes unless it
        /// closes with OK.
        /// </summary>
        private void btnAddRange_Click(object sender, EventArgs e)
        {
            frmAddSlopeRange frm = new frmAddSlopeRange();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                rangeBar1.InsertSelectedRange(frm.NewRangeInterval, frm.NewRangeColor);
                // Refreshes the buttons, since the count has grown and may change which buttons
                // apply.
                UpdateRangeButtons();
            }
        }
        /// <summary>
        /// Reports whether any range already uses newColor. When excludeSelectedRange is true, the
        /// selected range is skipped, so recoloring a range is compared only against the others.
        /// </summary>
        public bool ExistingColor(Color newColor, bool excludeSelectedRange)
        {
            for (int i = 0; i < rangeBar1.Items.Count; ++i)
            {
                if (!excludeSelectedRange || i != rangeBar1.SelectedIndex)
                {
                    if (rangeBar1.Items[i].RangeColor.Equals(newColor))
                        return true;
                }
            }
            return false;
        }
        private void btnDefineRangeColor_Click(object sender, EventArgs e)
        {
            ColorDialog dlgProfileColor = new ColorDialog();
            DialogResult colorResult = dlgProfileColor.ShowDialog();
            if (colorResult == DialogResult.OK)
            {
                // Picking the color the range already has changes nothing.
                if (dlgProfileColor.Color.Equals(pboxRangeColor.BackColor))
                    return;
                // Each range must keep a distinct color; a color used by another range is refused
                // with a warning.
                if (this.ExistingColor(dlgProfileColor.Color, true))
                {
                    System.Windows.Forms.MessageBox.Show(Functions.GetTranslatedMessage(345, "Selected color is already asigned to another range. Please select another color."), "CAD-Earth", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                pboxRangeColor.BackColor = dlgProfileColor.Color;
                // Updates both the preview box and the range item, then redraws the bar to show
                // the new color.
                rangeBar1.Items[rangeBar1.SelectedIndex].RangeColor = dlgProfileColor.Color;
                rangeBar1.UpdateRangeBar();
            }
        }

        /// <summary>
        /// Recomputes the width from the typed end and applies it. For example, start 10 and end 25
        /// give an interval of 15.
        /// </summary>
        private void ntxbRangeEnd_Validated(object sender, EventArgs e)
        {
            RangeObject r = this.rangeBar1.Items[this.rangeBar1.SelectedIndex];
            ntxbRangeInterval.DoubleValue = ntxbRangeEnd.DoubleValue - r.Start;
            rangeBar1.ModifySelectedRangeInterval(ntxbRangeInterval.DoubleValue);
        }

        /// <summary>
        /// Recomputes the end from the typed width and applies it. For example, start 10 and
        /// interval 5 give an end of 15.
        /// </summary>
        private void ntxbRangeInterval_Validated(object sender, EventArgs e)
        {
            RangeObject r = this.rangeBar1.Items[this.rangeBar1.SelectedIndex];
            ntxbRangeEnd.DoubleValue = r.Start + ntxbRangeInterval.DoubleValue;
            rangeBar1.ModifySelectedRangeInterval(ntxbRangeInterval.DoubleValue);
        }

        /// <summary>
        /// Builds a LISP list: legend color (index R G B), layer, text size, text color, text
        /// style, caption color, caption style, area suffix, conversion factor, decimal places,
        /// then one (startAngle endAngle (R G B)) entry per range.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            _lispString += "(";
            // The colors come from the combos' ColorIndex and AcColor.
            _lispString= _lispString + "(" + cboLegendColor.ColorIndex + " " + cboLegendColor.AcColor.R + " " + cboLegendColor.AcColor.G + " " + cboLegendColor.AcColor.B + ")";
            _lispString = _lispString + " \"" + cboLegendLayer.Text + "\"";
            _lispString = _lispString + " " + ntxbLegendTextSize.DoubleValue;
            _lispString = _lispString + " (" + cboLegendTextColor.ColorIndex + " " + cboLegendTextColor.AcColor.R + " " + cboLegendTextColor.AcColor.G + " " + cboLegendTextColor.AcColor.B + ")";
            _lispString = _lispString + " \"" + cboLegendTextStyle.Text + "\"";
            _lispString = _lispString + " (" + cboLegendCaptionTxColor.ColorIndex + " " + cboLegendCaptionTxColor.AcColor.R + " " + cboLegendCaptionTxColor.AcColor.G + " " + cboLegendCaptionTxColor.AcColor.B + ")";
            _lispString = _lispString + " \"" + cboLegendCaptionTxStyle.Text + "\"";
            _lispString = _lispString + " \"" + txbAreaTxSuffix.Text + "\"";
            _lispString = _lispString + " " + ntxbAreaConvFactor.DoubleValue;            
            _lispString = _lispString + " " + (int)numTxbAreaDecimalPlaces.Value;
            _lispString = _lispString + " (";
            int i = 0;
            foreach (RangeObject ro in rangeBar1.Items)
            {
                _lispString += "(";
                // Turns a slope percent into an angle in radians: 10% gives atan(0.1), about
                // 0.0997.
                _lispString = _lispString + Math.Atan(ro.Start / 100);
                // The open-ended last range has no end, so its upper bound is a vertical slope,
                // pi/2.
                if (i == rangeBar1.Items.Count - 1)
                    _lispString = _lispString + " " + (Math.PI / 2);
                else
                    _lispString = _lispString + " " + Math.Atan(ro.End / 100);
                _lispString = _lispString + " (" + ro.RangeColor.R + " " + ro.RangeColor.G + " " + ro.RangeColor.B + ")";
                _lispString += ")";
                i++;
            }
            // The first paren closes the range list and the second closes the outer list opened at
            // the start.
            _lispString += "))";
            // Saved only on Accept, so cancelled edits don't reach the next session.
            SaveConfiguration();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Warns and returns focus to the end box when the end is not greater than the start of the
        /// selected range.
        /// </summary>
        private void ntxbRangeEnd_Validating(object sender, CancelEventArgs e)
        {
            RangeObject r = this.rangeBar1.Items[this.rangeBar1.SelectedIndex];
            if (ntxbRangeEnd.DoubleValue <= r.Start)
            {
                System.Windows.Forms.MessageBox.Show(Functions.GetTranslatedMessage(493, "Ending range value must be greater than the range start value."), "CAD-Earth", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                ntxbRangeEnd.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus between the end and interval boxes. Leaving one box raises its
        /// Validated handler, which recalculates the other.
        /// </summary>
        private void ntxbRangeEnd_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbRangeInterval.Focus();
        }

        private void ntxbRangeInterval_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbRangeEnd.Focus();
        }

        /// <summary>
        /// Splits the bar's full span evenly over the closed ranges. With Minimum 0, Maximum 50 and
        /// 6 items, the interval is 50 / 5 = 10, giving 0-10, 10-20 and so on up to 40-50.
        /// </summary>
        private void btnMakeAllIntervalsEqual_Click(object sender, EventArgs e)
        {
            // With only the open range there is nothing to split, and the divisor would be zero.
            if (rangeBar1.Items.Count == 1)
                return;
            double interval = (rangeBar1.Maximum - rangeBar1.Minimum) / (rangeBar1.Items.Count - 1);
            double start = rangeBar1.Minimum;
            // Chains the ranges so each start equals the previous end. The open last range is
            // skipped.
            for (int i = 0; i < rangeBar1.Items.Count - 1; i++)
            {
                RangeObject r = rangeBar1.Items[i];
                r.Start = start;
                r.End = start + interval;
                start = r.End;
            }
            rangeBar1.UpdateRangeBar();
        }

        /// <summary>
        /// Writes the ranges and legend settings to AppConfig.cfg in the application folder, under
        /// the SlopeRangeAnalysis section. Any exception while writing is swallowed.
        /// </summary>
        void SaveConfiguration()
        {
            try
            {
                AMS.Profile.Profile reg = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                // Stores the full count, open range included. GetConfiguration rebuilds only count
                // - 1 ranges and then adds the open one.
                reg.SetValue("SlopeRangeAnalysis", "RangeCount", rangeBar1.Items.Count);
                 
                // Keys are numbered from 1 and cover only the closed ranges. The open range's
                // color is not stored and is always recreated as gray.
                for (int i = 1; i <= rangeBar1.Items.Count - 1; i++)
                {
                    RangeObject ro = rangeBar1.Items[i - 1];
                    reg.SetValue("SlopeRangeAnalysis", "RangeStart" + i, ro.Start);
                    reg.SetValue("SlopeRangeAnalysis", "RangeEnd" + i, ro.End);
                    reg.SetValue("SlopeRangeAnalysis", "RangeColorR" + i, ro.RangeColor.R);
                    reg.SetValue("SlopeRangeAnalysis", "RangeColorG" + i, ro.RangeColor.G);
                    reg.SetValue("SlopeRangeAnalysis", "RangeColorB" + i, ro.RangeColor.B);
                }
                // Restored on the next load, so the same range is selected again.
                reg.SetValue("SlopeRangeAnalysis", "RangeSelectedIndex", rangeBar1.SelectedIndex);
                
                reg.SetValue("SlopeRangeAnalysis", "LegendColorIndex", cboLegendColor.ColorIndex);
                reg.SetValue("SlopeRangeAnalysis", "LegendColorR", cboLegendColor.AcColor.R);
                reg.SetValue("SlopeRangeAnalysis", "LegendColorG", cboLegendColor.AcColor.G);
                reg.SetValue("SlopeRangeAnalysis", "LegendColorB", cboLegendColor.AcColor.B);
                reg.SetValue("SlopeRangeAnalysis", "LegendLayer", cboLegendLayer.Text);
                reg.SetValue("SlopeRangeAnalysis", "LegendTextSize", ntxbLegendTextSize.DoubleValue);
                reg.SetValue("SlopeRangeAnalysis", "LegendTextColorIndex", cboLegendTextColor.ColorIndex);
                reg.SetValue("SlopeRangeAnalysis", "LegendTextColorR", cboLegendTextColor.AcColor.R);
                reg.SetValue("SlopeRangeAnalysis", "LegendTextColorG", cboLegendTextColor.AcColor.G);
                reg.SetValue("SlopeRangeAnalysis", "LegendTextColorB", cboLegendTextColor.AcColor.B);
                reg.SetValue("SlopeRangeAnalysis", "LegendTextStyle", cboLegendTextStyle.Text);
                reg.SetValue("SlopeRangeAnalysis", "LegendCaptionColorIndex", cboLegendCaptionTxColor.ColorIndex);
                reg.SetValue("SlopeRangeAnalysis", "LegendCaptionColorR", cboLegendCaptionTxColor.AcColor.R);
                reg.SetValue("SlopeRangeAnalysis", "LegendCaptionColorG", cboLegendCaptionTxColor.AcColor.G);
                reg.SetValue("SlopeRangeAnalysis", "LegendCaptionColorB", cboLegendCaptionTxColor.AcColor.B);
                reg.SetValue("SlopeRangeAnalysis", "LegendCaptionStyle", cboLegendCaptionTxStyle.Text);
                reg.SetValue("SlopeRangeAnalysis", "AreaTxSuffix", txbAreaTxSuffix.Text);
                reg.SetValue("SlopeRangeAnalysis", "AreaConversionFactor", ntxbAreaConvFactor.DoubleValue);
                reg.SetValue("SlopeRangeAnalysis", "AreaDecimalPlaces", numTxbAreaDecimalPlaces.Value);
            }
            catch { };
        }
        /// <summary>
        /// Rebuilds the ranges and settings written by SaveConfiguration, parsing numbers with the
        /// en-US culture. Any exception falls through to the defaults.
        /// </summary>
        void GetConfiguration()
        {
            try
            {
                AMS.Profile.Profile reg = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                // Values are cast to string before parsing; a missing key makes the parse throw
                // and ends in the catch.
                int rangeCount = int.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "RangeCount")));
                // Clears the bar so loaded ranges don't add to any items already present.
                this.rangeBar1.Items.Clear();
                // Reads count - 1 closed ranges, matching the keys SaveConfiguration writes.
                for (int i = 1; i <= rangeCount - 1; i++)
                {
                    RangeObject ro = new RangeObject();
                    ro.Start = Double.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "RangeStart" + i)), Interface._cInfoEnUS);
                    ro.End = Double.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "RangeEnd" + i)), Interface._cInfoEnUS);
                    ro.RangeColor = Color.FromArgb(int.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "RangeColorR" + i))),
                        int.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "RangeColorG" + i))),
                        int.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "RangeColorB" + i))));
                    this.rangeBar1.Items.Add(ro);
                }
                // Recreates the open-ended last range after the loaded ones, in the same gray that
                // LoadDefaultRanges uses.
                this.rangeBar1.InsertLastRange(Color.Gray);
                this.rangeBar1.SelectedIndex = int.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "RangeSelectedIndex")));

                // Refreshes the buttons and fields for the restored selection before the legend
                // settings are read.
                UpdateRangeButtons();

                Functions.SetComboBoxColor(this.cboLegendColor, int.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "LegendColorIndex"))), 
                    int.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "LegendColorR"))),
                    int.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "LegendColorG"))),
                    int.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "LegendColorB"))));
                this.cboLegendLayer.Text = (string)(reg.GetValue("SlopeRangeAnalysis", "LegendLayer"));
                this.ntxbLegendTextSize.DoubleValue= Double.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "LegendTextSize")), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(this.cboLegendTextColor, int.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "LegendTextColorIndex"))),
                    int.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "LegendTextColorR"))),
                    int.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "LegendTextColorG"))),
                    int.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "LegendTextColorB"))));
                this.cboLegendTextStyle.Text = (string)(reg.GetValue("SlopeRangeAnalysis", "LegendTextStyle"));
                Functions.SetComboBoxColor(this.cboLegendCaptionTxColor, int.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "LegendCaptionColorIndex"))),
                    int.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "LegendCaptionColorR"))),
                    int.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "LegendCaptionColorG"))),
                    int.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "LegendCaptionColorB"))));
                this.cboLegendCaptionTxStyle.Text = (string)(reg.GetValue("SlopeRangeAnalysis", "LegendCaptionStyle"));
                this.txbAreaTxSuffix.Text = (string)(reg.GetValue("SlopeRangeAnalysis", "AreaTxSuffix"));
                this.ntxbAreaConvFactor.DoubleValue = Double.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "AreaConversionFactor")), Interface._cInfoEnUS);                
                this.numTxbAreaDecimalPlaces.Value = decimal.Parse((string)(reg.GetValue("SlopeRangeAnalysis", "AreaDecimalPlaces")), Interface._cInfoEnUS);
            }
            catch //If there is no config, create the default configuration
            {
                // Also reached when any saved value is missing or can't be parsed, not only when
                // the file is absent.
                LoadDefaultRanges();
            }
        }
        /// <summary>
        /// Opens the help file at the topic with id "140".
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp(this, Functions._helpProv.HelpNamespace, System.Windows.Forms.HelpNavigator.TopicId, "140");
        }
        /// <summary>
        /// Replaces control texts with translated messages only when a message document is loaded;
        /// otherwise the resource texts stay. The empty default means a missing translation leaves
        /// the text blank.
        /// </summary>
        private void SetFormLanguage()
        {
            if (Interface._messageDoc != null)
            {
                // Layout is suspended so the batch of text changes doesn't re-lay out the form
                // after each one.
                this.SuspendLayout();
                this.Text = Functions.GetTranslatedMessage(306, "");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "");
                btnAddRange.Text = Functions.GetTranslatedMessage(307, "");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "");
                btnDefineRangeColor.Text = Functions.GetTranslatedMessage(308, "");
                btnDeleteRange.Text = Functions.GetTranslatedMessage(309, "");
                btnHelp.Text = Functions.GetTranslatedMessage(8, "");
                btnMakeAllIntervalsEqual.Text = Functions.GetTranslatedMessage(310, "");
                btnNextRange.Text = Functions.GetTranslatedMessage(311, "");
                btnPreviousRange.Text = Functions.GetTranslatedMessage(312, "");
                groupBox1.Text = Functions.GetTranslatedMessage(37, "");
                groupBox2.Text = Functions.GetTranslatedMessage(274, "");
                groupBox3.Text = Functions.GetTranslatedMessage(313, "");
                grpInterval.Text = Functions.GetTranslatedMessage(314, "");
                label1.Text = Functions.GetTranslatedMessage(23, "");
                label11.Text = Functions.GetTranslatedMessage(29, "");
                label12.Text = Functions.GetTranslatedMessage(28, "");
                label13.Text = Functions.GetTranslatedMessage(23, "");
                label3.Text = Functions.GetTranslatedMessage(30, "");
                label4.Text = Functions.GetTranslatedMessage(29, "");
                label5.Text = Functions.GetTranslatedMessage(315, "");
                label6.Text = Functions.GetTranslatedMessage(20, "");
                label7.Text = Functions.GetTranslatedMessage(25, "");
                label8.Text = Functions.GetTranslatedMessage(29, "");
                label9.Text = Functions.GetTranslatedMessage(29, "");
                lblInterval.Text = Functions.GetTranslatedMessage(19, "");
                tabPage2.Text = Functions.GetTranslatedMessage(316, "");
                tabRanges.Text = Functions.GetTranslatedMessage(317, "");
                txbAreaTxSuffix.Text = Functions.GetTranslatedMessage(318, "");
                this.ResumeLayout(false);
            }

        }

        
    }
}
