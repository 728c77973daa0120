/*
 * Collects the settings for generating and labeling contour lines in a two-tab modal dialog and
 * hands them to the caller as one parenthesized Lisp-style list. The constructor fills the layer
 * and text-style lists from the arrays it is given, applies translated captions, and then loads
 * saved values from AppConfig.cfg, so any saved setting replaces the current layer and style the
 * caller passed in. On OK, the interval check runs, the list is built into lispCmd, and the same
 * values are written back under the ContourLines section before the dialog closes with
 * DialogResult.OK. The caller reads the list through LispString, which stays an empty string after
 * Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AMS.Profile;

namespace ZALBEZO
{
/// <summary>
/// Each option value lives only in its control and is read directly from it when the Lisp list is
/// built and when options are saved; lispCmd is the one piece of state the form adds.
/// </summary>
public class frmContourLinesOptions : System.Windows.Forms.Form
{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Spacing between ordinary contour lines. The designer default is 5, shown with two
		/// decimals, and its AllowZero and AllowNegative flags are off.
		/// </summary>
		private AcNumericFBox ntxbContourLinesInterval;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private AcColorComboBox cboContourLinesColor;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cboContourLinesLayer;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private AcColorComboBox cboIndexContoursColor;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox cboIndexContoursLayer;
		/// <summary>
		/// Index contour spacing, default 25. btnOK_Click rejects any value that is not a whole
		/// multiple of ntxbContourLinesInterval.
		/// </summary>
		private AcNumericFBox ntxbIndexContoursInterval;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Minimum segment length, default 0.1, with three decimal places.
		/// </summary>
		private AcNumericFBox ntxbMinimumSegmentLength;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// Segment subdivisions, limited to 1..10 with a default of 1. It is cast to int when it
		/// goes into the Lisp list.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numNumberOfSubdivisions;
		/// <summary>
		/// Its caption is rewritten by sldSmoothnessFactor_ValueChanged to show the current slider
		/// value.
		/// </summary>
		private System.Windows.Forms.Label label_;
		/// <summary>
		/// Smoothness slider with Minimum 0 and Maximum 10. Because LargeChange is 1, the thumb can
		/// reach 10, so the values run from 0 to 10.
		/// </summary>
		private System.Windows.Forms.HScrollBar sldSmoothnessFactor;
		/// <summary>
		/// Acts as the Cancel button: the designer gives it the resource name btnCancel and
		/// DialogResult.Cancel.
		/// </summary>
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox chkPlaceLabelAtContourLineSubDiv;
		private System.Windows.Forms.CheckBox chkPlaceLabelsContourLineEnd;
		private System.Windows.Forms.CheckBox chkPlaceLabelContourLineBegin;
		private System.Windows.Forms.TextBox txbCLabelSuffix;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txbCLabelPrefix;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// Decimal places for label text, from 0 to 16.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numCLabelDecimalPlaces;
		private AcNumericFBox numCLabelTextSize;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox cboCLabelTextStyle;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox cboCLabelTextLayer;
		private System.Windows.Forms.Label label11;
		private AcColorComboBox cboCLabelTextColor;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label17;
		/// <summary>
		/// Spacing between labels, default 100. It is enabled or disabled together with
		/// numContourLinesSubDiv.
		/// </summary>
		private AcNumericFBox numDistBetweenLabels;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// Number of label subdivisions per contour line, from 1 to 10 with a default of 4.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numContourLinesSubDiv;
		private System.Windows.Forms.CheckBox chkPlaceLabelContourLines;
		private System.Windows.Forms.CheckBox chkPlaceLabelIndexContourLines;

		/// <summary>
		/// The order of steps matters: the lists are filled first, then captions are translated,
		/// then GetOptions overwrites the selections with saved values.
		/// </summary>
		public frmContourLinesOptions(string[] layers, string[] textStyles, string currentLayer, string currentStyle)
		{
			InitializeComponent();
			
			// Both contour layer combos get the same items from a single pass over the array.
			// Their Text is set afterwards so the caller's current layer shows even if it is not
			// in the list.
			foreach (string l in layers)
			{
				this.cboContourLinesLayer.Items.Add(l);
				this.cboIndexContoursLayer.Items.Add(l);
			}
			cboIndexContoursLayer.Text = currentLayer;
			cboContourLinesLayer.Text  = currentLayer;
			
			// cboCLabelTextLayer is Sorted, so its items appear alphabetically whatever the order
			// of the array.
			foreach (string l in layers)
			{
				this.cboCLabelTextLayer.Items.Add(l);
			}
			cboCLabelTextLayer.Text = currentLayer;

			foreach (string t in textStyles)
			{
				this.cboCLabelTextStyle.Items.Add(t);
			}
			cboCLabelTextStyle.Text = currentStyle;

			// ApplySpanishTranslation writes captions into the two contour layer combos' Text, and
			// GetOptions then replaces them with the saved layer names. If reading the config
			// fails before those keys, the captions stay in place.
			ApplySpanishTranslation(); 
			GetOptions();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContourLinesOptions));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cboContourLinesLayer = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.cboIndexContoursLayer = new System.Windows.Forms.ComboBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.numCLabelTextSize = new AcNumericFBox();
			this.label8 = new System.Windows.Forms.Label();
			this.numNumberOfSubdivisions = new System.Windows.Forms.NumericUpDown();
			this.label_ = new System.Windows.Forms.Label();
			this.sldSmoothnessFactor = new System.Windows.Forms.HScrollBar();
			this.button1 = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label17 = new System.Windows.Forms.Label();
			this.numContourLinesSubDiv = new System.Windows.Forms.NumericUpDown();
			this.chkPlaceLabelContourLines = new System.Windows.Forms.CheckBox();
			this.chkPlaceLabelIndexContourLines = new System.Windows.Forms.CheckBox();
			this.chkPlaceLabelAtContourLineSubDiv = new System.Windows.Forms.CheckBox();
			this.chkPlaceLabelsContourLineEnd = new System.Windows.Forms.CheckBox();
			this.chkPlaceLabelContourLineBegin = new System.Windows.Forms.CheckBox();
			this.txbCLabelSuffix = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txbCLabelPrefix = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.numCLabelDecimalPlaces = new System.Windows.Forms.NumericUpDown();
			this.numDistBetweenLabels = new AcNumericFBox();
			this.label13 = new System.Windows.Forms.Label();
			this.cboCLabelTextStyle = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.cboCLabelTextLayer = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.cboCLabelTextColor = new AcColorComboBox();
			this.ntxbContourLinesInterval = new AcNumericFBox();
			this.cboContourLinesColor = new AcColorComboBox();
			this.ntxbIndexContoursInterval = new AcNumericFBox();
			this.cboIndexContoursColor = new AcColorComboBox();
			this.ntxbMinimumSegmentLength = new AcNumericFBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numNumberOfSubdivisions)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numContourLinesSubDiv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCLabelDecimalPlaces)).BeginInit();
			this.SuspendLayout();
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.cboContourLinesColor);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.cboContourLinesLayer);
			this.groupBox1.Controls.Add(this.ntxbContourLinesInterval);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			this.cboContourLinesLayer.FormattingEnabled = true;
			resources.ApplyResources(this.cboContourLinesLayer, "cboContourLinesLayer");
			this.cboContourLinesLayer.Name = "cboContourLinesLayer";
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.cboIndexContoursColor);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.cboIndexContoursLayer);
			this.groupBox2.Controls.Add(this.ntxbIndexContoursInterval);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			this.cboIndexContoursLayer.FormattingEnabled = true;
			resources.ApplyResources(this.cboIndexContoursLayer, "cboIndexContoursLayer");
			this.cboIndexContoursLayer.Name = "cboIndexContoursLayer";
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.ntxbMinimumSegmentLength);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.numNumberOfSubdivisions);
			this.groupBox3.Controls.Add(this.label_);
			this.groupBox3.Controls.Add(this.sldSmoothnessFactor);
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			resources.ApplyResources(this.numNumberOfSubdivisions, "numNumberOfSubdivisions");
			this.numNumberOfSubdivisions.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numNumberOfSubdivisions.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numNumberOfSubdivisions.Name = "numNumberOfSubdivisions";
			this.numNumberOfSubdivisions.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			resources.ApplyResources(this.label_, "lblSmootnessFactor");
			this.label_.Name = "lblSmootnessFactor";
			resources.ApplyResources(this.sldSmoothnessFactor, "sldSmoothnessFactor");
			this.sldSmoothnessFactor.LargeChange = 1;
			this.sldSmoothnessFactor.Maximum = 10;
			this.sldSmoothnessFactor.Name = "sldSmoothnessFactor";
			this.sldSmoothnessFactor.Scroll += new System.Windows.Forms.ScrollEventHandler(this.sldSmoothnessFactor_Scroll);
			this.sldSmoothnessFactor.ValueChanged += new System.EventHandler(this.sldSmoothnessFactor_ValueChanged);
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.button1, "btnCancel");
			this.button1.Name = "btnCancel";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			resources.ApplyResources(this.btnOK, "btnAccept");
			this.btnOK.Name = "btnAccept";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			resources.ApplyResources(this.btnHelp, "btnHelp");
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			resources.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.groupBox3);
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Controls.Add(this.txbCLabelSuffix);
			this.tabPage2.Controls.Add(this.label7);
			this.tabPage2.Controls.Add(this.txbCLabelPrefix);
			this.tabPage2.Controls.Add(this.label14);
			this.tabPage2.Controls.Add(this.label10);
			this.tabPage2.Controls.Add(this.numCLabelDecimalPlaces);
			this.tabPage2.Controls.Add(this.label13);
			this.tabPage2.Controls.Add(this.cboCLabelTextStyle);
			this.tabPage2.Controls.Add(this.label12);
			this.tabPage2.Controls.Add(this.cboCLabelTextLayer);
			this.tabPage2.Controls.Add(this.label11);
			this.tabPage2.Controls.Add(this.cboCLabelTextColor);
			this.tabPage2.Controls.Add(this.label15);
			this.tabPage2.Controls.Add(this.numCLabelTextSize);
			resources.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
			this.groupBox4.Controls.Add(this.label17);
			this.groupBox4.Controls.Add(this.numDistBetweenLabels);
			this.groupBox4.Controls.Add(this.label16);
			this.groupBox4.Controls.Add(this.numContourLinesSubDiv);
			this.groupBox4.Controls.Add(this.chkPlaceLabelContourLines);
			this.groupBox4.Controls.Add(this.chkPlaceLabelIndexContourLines);
			this.groupBox4.Controls.Add(this.chkPlaceLabelAtContourLineSubDiv);
			this.groupBox4.Controls.Add(this.chkPlaceLabelsContourLineEnd);
			this.groupBox4.Controls.Add(this.chkPlaceLabelContourLineBegin);
			resources.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			resources.ApplyResources(this.numContourLinesSubDiv, "numContourLinesSubDiv");
			this.numContourLinesSubDiv.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.numContourLinesSubDiv.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numContourLinesSubDiv.Name = "numContourLinesSubDiv";
			this.numContourLinesSubDiv.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
			resources.ApplyResources(this.chkPlaceLabelContourLines, "chkPlaceLabelContourLines");
			this.chkPlaceLabelContourLines.Name = "chkPlaceLabelContourLines";
			this.chkPlaceLabelContourLines.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.chkPlaceLabelIndexContourLines, "chkPlaceLabelIndexContourLines");
			this.chkPlaceLabelIndexContourLines.Checked = true;
			this.chkPlaceLabelIndexContourLines.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPlaceLabelIndexContourLines.Name = "chkPlaceLabelIndexContourLines";
			this.chkPlaceLabelIndexContourLines.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.chkPlaceLabelAtContourLineSubDiv, "chkPlaceLabelAtContourLineSubDiv");
			this.chkPlaceLabelAtContourLineSubDiv.Name = "chkPlaceLabelAtContourLineSubDiv";
			this.chkPlaceLabelAtContourLineSubDiv.UseVisualStyleBackColor = true;
			this.chkPlaceLabelAtContourLineSubDiv.CheckedChanged += new System.EventHandler(this.chkPlaceLabelAtContourLinesSubDiv_CheckedChanged);
			resources.ApplyResources(this.chkPlaceLabelsContourLineEnd, "chkPlaceLabelsContourLineEnd");
			this.chkPlaceLabelsContourLineEnd.Checked = true;
			this.chkPlaceLabelsContourLineEnd.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPlaceLabelsContourLineEnd.Name = "chkPlaceLabelsContourLineEnd";
			this.chkPlaceLabelsContourLineEnd.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.chkPlaceLabelContourLineBegin, "chkPlaceLabelContourLineBegin");
			this.chkPlaceLabelContourLineBegin.Checked = true;
			this.chkPlaceLabelContourLineBegin.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPlaceLabelContourLineBegin.Name = "chkPlaceLabelContourLineBegin";
			this.chkPlaceLabelContourLineBegin.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.txbCLabelSuffix, "txbCLabelSuffix");
			this.txbCLabelSuffix.Name = "txbCLabelSuffix";
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			resources.ApplyResources(this.txbCLabelPrefix, "txbCLabelPrefix");
			this.txbCLabelPrefix.Name = "txbCLabelPrefix";
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			resources.ApplyResources(this.numCLabelDecimalPlaces, "numCLabelDecimalPlaces");
			this.numCLabelDecimalPlaces.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
			this.numCLabelDecimalPlaces.Name = "numCLabelDecimalPlaces";
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			this.cboCLabelTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCLabelTextStyle.FormattingEnabled = true;
			resources.ApplyResources(this.cboCLabelTextStyle, "cboCLabelTextStyle");
			this.cboCLabelTextStyle.Name = "cboCLabelTextStyle";
			this.cboCLabelTextStyle.Sorted = true;
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			this.cboCLabelTextLayer.FormattingEnabled = true;
			resources.ApplyResources(this.cboCLabelTextLayer, "cboCLabelTextLayer");
			this.cboCLabelTextLayer.Name = "cboCLabelTextLayer";
			this.cboCLabelTextLayer.Sorted = true;
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			this.cboContourLinesColor.AcColor = System.Drawing.Color.Empty;
			this.cboContourLinesColor.ColorIndex = 0;
			this.cboContourLinesColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboContourLinesColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboContourLinesColor.DropDownWidth = 80;
			this.cboContourLinesColor.FormattingEnabled = true;
			resources.ApplyResources(this.cboContourLinesColor, "cboContourLinesColor");
			this.cboContourLinesColor.Name = "cboContourLinesColor";
			this.ntxbContourLinesInterval.AllowNegative = false;
			this.ntxbContourLinesInterval.AllowZero = false;
			this.ntxbContourLinesInterval.DecimalPlaces = 2;
			this.ntxbContourLinesInterval.DecimalValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.ntxbContourLinesInterval.DoubleValue = 5;
			this.ntxbContourLinesInterval.IntValue = 5;
			resources.ApplyResources(this.ntxbContourLinesInterval, "ntxbContourLinesInterval");
			this.ntxbContourLinesInterval.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.ntxbContourLinesInterval.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.ntxbContourLinesInterval.Name = "ntxbContourLinesInterval";
			this.ntxbContourLinesInterval.NumberFormat = "0.00";
			this.cboIndexContoursColor.AcColor = System.Drawing.Color.Empty;
			this.cboIndexContoursColor.ColorIndex = 0;
			this.cboIndexContoursColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboIndexContoursColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboIndexContoursColor.DropDownWidth = 80;
			this.cboIndexContoursColor.FormattingEnabled = true;
			resources.ApplyResources(this.cboIndexContoursColor, "cboIndexContoursColor");
			this.cboIndexContoursColor.Name = "cboIndexContoursColor";
			this.ntxbIndexContoursInterval.AllowNegative = false;
			this.ntxbIndexContoursInterval.AllowZero = false;
			this.ntxbIndexContoursInterval.DecimalPlaces = 2;
			this.ntxbIndexContoursInterval.DecimalValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
			this.ntxbIndexContoursInterval.DoubleValue = 25;
			this.ntxbIndexContoursInterval.IntValue = 25;
			resources.ApplyResources(this.ntxbIndexContoursInterval, "ntxbIndexContoursInterval");
			this.ntxbIndexContoursInterval.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.ntxbIndexContoursInterval.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.ntxbIndexContoursInterval.Name = "ntxbIndexContoursInterval";
			this.ntxbIndexContoursInterval.NumberFormat = "0.00";
			this.ntxbMinimumSegmentLength.AllowNegative = false;
			this.ntxbMinimumSegmentLength.AllowZero = false;
			this.ntxbMinimumSegmentLength.DecimalPlaces = 3;
			this.ntxbMinimumSegmentLength.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.ntxbMinimumSegmentLength.DoubleValue = 0.1;
			this.ntxbMinimumSegmentLength.IntValue = 0;
			resources.ApplyResources(this.ntxbMinimumSegmentLength, "ntxMinimumSegmentLength");
			this.ntxbMinimumSegmentLength.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.ntxbMinimumSegmentLength.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.ntxbMinimumSegmentLength.Name = "ntxMinimumSegmentLength";
			this.ntxbMinimumSegmentLength.NumberFormat = "";
			this.numDistBetweenLabels.AllowNegative = false;
			this.numDistBetweenLabels.AllowZero = false;
			this.numDistBetweenLabels.DecimalPlaces = 3;
			this.numDistBetweenLabels.DecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.numDistBetweenLabels.DoubleValue = 100;
			resources.ApplyResources(this.numDistBetweenLabels, "numDistBetweenLabels");
			this.numDistBetweenLabels.IntValue = 100;
			this.numDistBetweenLabels.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.numDistBetweenLabels.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.numDistBetweenLabels.Name = "numDistBetweenLabels";
			this.numDistBetweenLabels.NumberFormat = "";
			this.cboCLabelTextColor.AcColor = System.Drawing.Color.Empty;
			this.cboCLabelTextColor.ColorIndex = 0;
			this.cboCLabelTextColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboCLabelTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCLabelTextColor.DropDownWidth = 80;
			this.cboCLabelTextColor.FormattingEnabled = true;
			resources.ApplyResources(this.cboCLabelTextColor, "cboCLabelTextColor");
			this.cboCLabelTextColor.Name = "cboCLabelTextColor";
			this.numCLabelTextSize.AllowNegative = false;
			this.numCLabelTextSize.AllowZero = false;
			this.numCLabelTextSize.DecimalPlaces = 3;
			this.numCLabelTextSize.DecimalValue = new decimal(new int[] {
            125,
            0,
            0,
            196608});
			this.numCLabelTextSize.DoubleValue = 0.125;
			this.numCLabelTextSize.IntValue = 0;
			resources.ApplyResources(this.numCLabelTextSize, "ntxbCLabelTextSize");
			this.numCLabelTextSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.numCLabelTextSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.numCLabelTextSize.Name = "ntxbCLabelTextSize";
			this.numCLabelTextSize.NumberFormat = "0.000";
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmContourLinesOptions";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.FrmContourLinesOptions_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numNumberOfSubdivisions)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numContourLinesSubDiv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCLabelDecimalPlaces)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Stays empty until OK passes validation, so a cancelled dialog yields "".
		/// </summary>
		string lispCmd = "";
		public string LispString 
		{
			get { return lispCmd; }
		}

		/// <summary>
		/// Escapes backslashes before quotes so the backslashes added for quotes are not doubled
		/// again. For example, a"b\c becomes a\"b\\c. A null input gives "".
		/// </summary>
		private static string LispQuote(string text)
		{
			if (text == null) return "";
			return text.Replace("\\", "\\\\").Replace("\"", "\\\"");
		}

		/// <summary>
		/// Left empty; the caption update happens in sldSmoothnessFactor_ValueChanged.
		/// </summary>
		private void sldSmoothnessFactor_Scroll(object sender, ScrollEventArgs e)
		{
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Compares the ratio with its truncated value. For 25 and 5 the ratio is 5 and (int)5
			// is 5, so it passes. For 25 and 10 the ratio is 2.5 against 2, so the error is shown.
			if ((ntxbIndexContoursInterval.DoubleValue / ntxbContourLinesInterval.DoubleValue) != (int)(ntxbIndexContoursInterval.DoubleValue / ntxbContourLinesInterval.DoubleValue))
			{
				MessageBox.Show(Functions.GetTranslatedMessage(346,"Index contour interval must be a multiple of contour lines interval"),
				                "CAD-Earth",
				                MessageBoxButtons.OK,
				                MessageBoxIcon.Error);
				// Focus returns to the index interval field and the dialog stays open with lispCmd
				// unchanged.
				ntxbIndexContoursInterval.Focus();
				return;
			}
			
			// The fields carry no keys, so position alone identifies them. The order is: contour
			// interval, layer and (colorIndex R G B); the same three for index contours;
			// smoothness, subdivisions, minimum length; text size and decimals; label (colorIndex
			// R G B), layer, style, prefix and suffix; five flags; then label subdivisions and
			// distance. Inserting a field shifts every later one.
			lispCmd = "(";
			lispCmd += ntxbContourLinesInterval.DoubleValue;
			// Layer, style, prefix and suffix text is quoted and escaped through LispQuote so
			// embedded quotes or backslashes do not end the string early.
			lispCmd += " \"" + LispQuote(this.cboContourLinesLayer.Text) + "\"";
			lispCmd += " (" + this.cboContourLinesColor.ColorIndex + " " + this.cboContourLinesColor.AcColor.R + " " + this.cboContourLinesColor.AcColor.G + " " + this.cboContourLinesColor.AcColor.B + ")";
			lispCmd += " " + ntxbIndexContoursInterval.DoubleValue;
			lispCmd += " \"" + LispQuote(this.cboIndexContoursLayer.Text) + "\"";
			lispCmd += " (" + this.cboIndexContoursColor.ColorIndex + " " + this.cboIndexContoursColor.AcColor.R + " " + this.cboIndexContoursColor.AcColor.G + " " + this.cboIndexContoursColor.AcColor.B + ")";

			lispCmd += " " + sldSmoothnessFactor.Value;
			lispCmd += " " + (int)numNumberOfSubdivisions.Value;
			lispCmd += " " + ntxbMinimumSegmentLength.DoubleValue;

			lispCmd += " " + numCLabelTextSize.DoubleValue;
			lispCmd += " " + (int)numCLabelDecimalPlaces.Value;
			
			lispCmd += " (" + this.cboCLabelTextColor.ColorIndex + " " + this.cboCLabelTextColor.AcColor.R + " " + this.cboCLabelTextColor.AcColor.G + " " + this.cboCLabelTextColor.AcColor.B + ")";
			lispCmd += " \"" + LispQuote(this.cboCLabelTextLayer.Text) + "\"";
			lispCmd += " \"" + LispQuote(this.cboCLabelTextStyle.Text) + "\"";
			
			lispCmd += " \"" + LispQuote(this.txbCLabelPrefix.Text) + "\"";
			lispCmd += " \"" + LispQuote(this.txbCLabelSuffix.Text) + "\"";

			// The flags are written as 1 or 0 in this order: start, end, index contours, ordinary
			// contours, subdivisions.
			lispCmd += chkPlaceLabelContourLineBegin.Checked ? " 1" : " 0";			
			lispCmd += chkPlaceLabelsContourLineEnd.Checked ? " 1" : " 0";
			lispCmd += chkPlaceLabelIndexContourLines.Checked ? " 1" : " 0";
			lispCmd += chkPlaceLabelContourLines.Checked ? " 1" : " 0";
			lispCmd += chkPlaceLabelAtContourLineSubDiv.Checked ? " 1" : " 0";
			lispCmd += " " + numContourLinesSubDiv.Value;
			lispCmd += " " + numDistBetweenLabels.DoubleValue;
			lispCmd += ")";			
			
			// Saving happens only after validation passes, so a rejected interval is never stored.
			SaveOptions();
			
			DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Closes with DialogResult.Cancel and writes nothing, so lispCmd keeps its previous value.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();			
		}

		private void tabPage2_Click(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// This runs only when the checked state actually changes. The two dependent controls
		/// therefore keep their designer Enabled state until the box is toggled or loaded as
		/// checked.
		/// </summary>
		private void chkPlaceLabelAtContourLinesSubDiv_CheckedChanged(object sender, EventArgs e)
		{
			numContourLinesSubDiv.Enabled = chkPlaceLabelAtContourLineSubDiv.Checked;
			numDistBetweenLabels.Enabled  = chkPlaceLabelAtContourLineSubDiv.Checked;
		}

		/// <summary>
		/// Opens AppConfig.cfg in the application folder as an XML profile and writes one key per
		/// control under ContourLines. Any exception is swallowed, so a failed save never stops the
		/// dialog from closing with OK.
		/// </summary>
		private void SaveOptions()
		{
			try
			{
				Profile p = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
			
				p.SetValue("ContourLines", "ContourLinesInterval"			         , ntxbContourLinesInterval.DoubleValue);
				p.SetValue("ContourLines", "ContourLinesLayer"			             , cboContourLinesLayer.Text);	
				p.SetValue("ContourLines", "ContourLinesColorIndex"	                 , cboContourLinesColor.ColorIndex);	
				p.SetValue("ContourLines", "ContourLinesColorR"  	                 , cboContourLinesColor.AcColor.R);	
				p.SetValue("ContourLines", "ContourLinesColorG"  	                 , cboContourLinesColor.AcColor.G);	
				p.SetValue("ContourLines", "ContourLinesColorB"  	                 , cboContourLinesColor.AcColor.B);	
				
				p.SetValue("ContourLines", "IndexContoursInterval"	                 , ntxbIndexContoursInterval.DoubleValue);
				p.SetValue("ContourLines", "IndexContoursLayer"			             , cboIndexContoursLayer.Text);	
				p.SetValue("ContourLines", "IndexContoursColorIndex"	             , cboIndexContoursColor.ColorIndex);	
				p.SetValue("ContourLines", "IndexContoursColorR"  	                 , cboIndexContoursColor.AcColor.R);	
				p.SetValue("ContourLines", "IndexContoursColorG"  	                 , cboIndexContoursColor.AcColor.G);	
				p.SetValue("ContourLines", "IndexContoursColorB"  	                 , cboIndexContoursColor.AcColor.B);	
				
				// The key spellings here must match the ones GetOptions reads, for example
				// SegmentSmootnessFactor at 692; otherwise the value is written but never loaded
				// back.
				p.SetValue("ContourLines", "SegmentSmootnessFactor"		             , sldSmoothnessFactor.Value);
				p.SetValue("ContourLines", "SegmentNumberOfSubDiv"		             , numNumberOfSubdivisions.Value);
				p.SetValue("ContourLines", "SegmentMinimumLength"		             , ntxbMinimumSegmentLength.DoubleValue);

				p.SetValue("ContourLines", "ContourLabelsIndexColor"                 , cboCLabelTextColor.ColorIndex);
				p.SetValue("ContourLines", "ContourLabelsColorR"                     , cboCLabelTextColor.AcColor.R);
				p.SetValue("ContourLines", "ContourLabelsColorG"                     , cboCLabelTextColor.AcColor.G);
				p.SetValue("ContourLines", "ContourLabelsColorB"                     , cboCLabelTextColor.AcColor.B);
				p.SetValue("ContourLines", "ContourLabelsLayer"                      , cboCLabelTextLayer.Text);
				p.SetValue("ContourLines", "ContourLabelsTextStyle"                  , cboCLabelTextStyle.Text);
				p.SetValue("ContourLines", "ContourLabelsTextSize"                   , numCLabelTextSize.DoubleValue);

				p.SetValue("ContourLines", "ContourLabelsPrefix"                     , txbCLabelPrefix.Text);
				p.SetValue("ContourLines", "ContourLabelsSuffix"                     , txbCLabelSuffix.Text);
				p.SetValue("ContourLines", "ContourLabelsDecimalPlaces"              , numCLabelDecimalPlaces.Value);

				p.SetValue("ContourLines", "ContourLabelPlaceAtEachContourLineStart" , chkPlaceLabelContourLineBegin.Checked);
				p.SetValue("ContourLines", "ContourLabelPlaceAtEachContourLineEnd"   , chkPlaceLabelsContourLineEnd.Checked);
				p.SetValue("ContourLines", "ContourLabelPlaceInIndexContourLines"    , chkPlaceLabelIndexContourLines.Checked);
				p.SetValue("ContourLines", "ContourLabelPlaceAtEachContourLineSubdiv", chkPlaceLabelAtContourLineSubDiv.Checked);
				p.SetValue("ContourLines", "ContourLabelPlaceNumberOfSubdiv"         , numContourLinesSubDiv.Value);
				p.SetValue("ContourLines", "ContourLabelPlaceMinimumDistBetween"     , numDistBetweenLabels.DoubleValue);
			}
			catch 
			{}
		}

		/// <summary>
		/// Reads each key back as a string and parses it. Doubles and decimals use
		/// Interface._cInfoEnUS; ints and booleans use the default parse. The first key that fails
		/// to parse or set throws into the empty catch, so later controls keep the values they
		/// already have.
		/// </summary>
		private void GetOptions()
		{
			try
			{
				Profile p = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");

				ntxbContourLinesInterval.DoubleValue   = Double.Parse((string)p.GetValue("ContourLines", "ContourLinesInterval")  , Interface._cInfoEnUS);
				cboContourLinesLayer.Text              = (string)p.GetValue("ContourLines", "ContourLinesLayer");
				// The index is set directly and then passed again, with R, G and B, to
				// Functions.SetComboBoxColor. The index and label color combos get only the
				// SetComboBoxColor call.
				cboContourLinesColor.ColorIndex        = Int32.Parse((string)p.GetValue("ContourLines", "ContourLinesColorIndex"));
				Functions.SetComboBoxColor(cboContourLinesColor, Int32.Parse((string)p.GetValue("ContourLines", "ContourLinesColorIndex")),Int32.Parse((string)p.GetValue("ContourLines", "ContourLinesColorR")),
			                                                     Int32.Parse((string)p.GetValue("ContourLines", "ContourLinesColorG")),Int32.Parse((string)p.GetValue("ContourLines", "ContourLinesColorB")));
				ntxbIndexContoursInterval.DoubleValue  = Double.Parse((string)p.GetValue("ContourLines", "IndexContoursInterval"), Interface._cInfoEnUS);
				cboIndexContoursLayer.Text             = (string)p.GetValue("ContourLines", "IndexContoursLayer");
				Functions.SetComboBoxColor(cboIndexContoursColor, Int32.Parse((string)p.GetValue("ContourLines", "IndexContoursColorIndex")),Int32.Parse((string)p.GetValue("ContourLines", "IndexContoursColorR")),
				                                                  Int32.Parse((string)p.GetValue("ContourLines", "IndexContoursColorG")),Int32.Parse((string)p.GetValue("ContourLines", "IndexContoursColorB")));
				// A stored value outside the slider's 0..10 range throws here, which stops loading
				// of every setting after it.
				sldSmoothnessFactor.Value              = Int32.Parse((string)p.GetValue("ContourLines", "SegmentSmootnessFactor"));
				numNumberOfSubdivisions.Value          = Decimal.Parse((string)p.GetValue("ContourLines", "SegmentNumberOfSubDiv"),Interface._cInfoEnUS);
				ntxbMinimumSegmentLength.DoubleValue   = Double.Parse((string)p.GetValue("ContourLines", "SegmentMinimumLength"), Interface._cInfoEnUS);

				Functions.SetComboBoxColor(cboCLabelTextColor, Int32.Parse((string)p.GetValue("ContourLines", "ContourLabelsIndexColor")),Int32.Parse((string)p.GetValue("ContourLines", "ContourLabelsColorR")),
			    	                                           Int32.Parse((string)p.GetValue("ContourLines", "ContourLabelsColorG")),Int32.Parse((string)p.GetValue("ContourLines", "ContourLabelsColorB")));
				cboCLabelTextLayer.Text             = (string)p.GetValue("ContourLines", "ContourLabelsLayer");
				cboCLabelTextStyle.Text             = (string)p.GetValue("ContourLines", "ContourLabelsTextStyle");
				numCLabelTextSize.DoubleValue       = Double.Parse((string)p.GetValue("ContourLines", "ContourLabelsTextSize"),Interface._cInfoEnUS);

				txbCLabelPrefix.Text                = (string)p.GetValue("ContourLines", "ContourLabelsPrefix");
				txbCLabelSuffix.Text                = (string)p.GetValue("ContourLines", "ContourLabelsSuffix");
				numCLabelDecimalPlaces.Value        = Decimal.Parse((string)p.GetValue("ContourLines", "ContourLabelsDecimalPlaces"),Interface._cInfoEnUS);

				chkPlaceLabelContourLineBegin.Checked = Boolean.Parse((string)p.GetValue("ContourLines", "ContourLabelPlaceAtEachContourLineStart"));
				chkPlaceLabelsContourLineEnd.Checked  = Boolean.Parse((string)p.GetValue("ContourLines", "ContourLabelPlaceAtEachContourLineEnd"));
				chkPlaceLabelIndexContourLines.Checked= Boolean.Parse((string)p.GetValue("ContourLines", "ContourLabelPlaceInIndexContourLines"));
				// Loading true into an unchecked box raises CheckedChanged, which enables the
				// subdivision count and the distance field.
				chkPlaceLabelAtContourLineSubDiv.Checked= Boolean.Parse((string)p.GetValue("ContourLines", "ContourLabelPlaceAtEachContourLineSubdiv"));

				numContourLinesSubDiv.Value         = Decimal.Parse((string)p.GetValue("ContourLines", "ContourLabelPlaceNumberOfSubdiv"),Interface._cInfoEnUS);
				numDistBetweenLabels.DoubleValue    = Double.Parse((string)p.GetValue("ContourLines", "ContourLabelPlaceMinimumDistBetween"),Interface._cInfoEnUS);
			}
			catch { }
			
			
		}

		private void FrmContourLinesOptions_Load(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Does nothing when Interface._messageDoc is null, leaving the resource captions in place.
		/// Several message ids are shared: 7 serves the title, groupBox1 and tabPage1, and 19, 28
		/// and 29 label matching fields in both contour groups.
		/// </summary>
		private void ApplySpanishTranslation()
		{
			if (Interface._messageDoc != null)
			{
				// Layout stays suspended while the captions change and resumes without forcing an
				// immediate layout pass.
				SuspendLayout();
				this.Text       = Functions.GetTranslatedMessage(7,  "");
				btnOK.Text      = Functions.GetTranslatedMessage(5,  "");
				button1.Text    = Functions.GetTranslatedMessage(6,  "");
				btnHelp.Text    = Functions.GetTranslatedMessage(8,  "");

				cboContourLinesLayer.Text            = Functions.GetTranslatedMessage(9,  "");
				cboIndexContoursLayer.Text           = Functions.GetTranslatedMessage(10, "");
				chkPlaceLabelAtContourLineSubDiv.Text= Functions.GetTranslatedMessage(11, "");
				chkPlaceLabelContourLineBegin.Text   = Functions.GetTranslatedMessage(12, "");
				chkPlaceLabelContourLines.Text       = Functions.GetTranslatedMessage(13, "");
				chkPlaceLabelIndexContourLines.Text  = Functions.GetTranslatedMessage(14, "");
				chkPlaceLabelsContourLineEnd.Text    = Functions.GetTranslatedMessage(15, "");

				groupBox1.Text                       = Functions.GetTranslatedMessage(7,  "");
				groupBox2.Text                       = Functions.GetTranslatedMessage(16,  "");
				groupBox3.Text                       = Functions.GetTranslatedMessage(17, "");
				groupBox4.Text                       = Functions.GetTranslatedMessage(18, "");

				label1.Text                          = Functions.GetTranslatedMessage(19, "");
				label10.Text                         = Functions.GetTranslatedMessage(20, "");
				label11.Text                         = Functions.GetTranslatedMessage(21, "");
				label12.Text                         = Functions.GetTranslatedMessage(22, "");
				label13.Text                         = Functions.GetTranslatedMessage(23, "");
				label14.Text                         = Functions.GetTranslatedMessage(24, "");
				label15.Text                         = Functions.GetTranslatedMessage(25, "");
				label16.Text                         = Functions.GetTranslatedMessage(26, "");
				label17.Text                         = Functions.GetTranslatedMessage(27, "");
				label2.Text                          = Functions.GetTranslatedMessage(28,  "");
				label3.Text                          = Functions.GetTranslatedMessage(29,  "");
				label4.Text                          = Functions.GetTranslatedMessage(19,  "");
				label5.Text                          = Functions.GetTranslatedMessage(29,  "");
				label6.Text                          = Functions.GetTranslatedMessage(28,  "");
				label7.Text                          = Functions.GetTranslatedMessage(30,  "");
				label8.Text                          = Functions.GetTranslatedMessage(31,  "");
				label9.Text                          = Functions.GetTranslatedMessage(32,  "");
				tabPage1.Text                        = Functions.GetTranslatedMessage(7,  "");
				tabPage2.Text                        = Functions.GetTranslatedMessage(33,  "");
				ResumeLayout(false);
			}
		}		

		/// <summary>
		/// Rebuilds the caption on every value change as the translated prefix followed by the
		/// number; with message 34 as P and value 3, the result is P3.
		/// </summary>
		private void sldSmoothnessFactor_ValueChanged(object sender, System.EventArgs e)
		{
			label_.Text =  Functions.GetTranslatedMessage(34,"") + sldSmoothnessFactor.Value;
		}

		/// <summary>
		/// Opens the help file from Functions._helpProv at a fixed topic id, with this form as the
		/// parent.
		/// </summary>
		private void btnHelp_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this,Functions._helpProv.HelpNamespace, System.Windows.Forms.HelpNavigator.TopicId, "170");
		}
	}
}
