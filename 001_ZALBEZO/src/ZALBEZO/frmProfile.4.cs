/*
 * Builds a modal, fixed-border dialog with eight tabs for profile drawing settings. The tabs cover
 * units, scales, layer and colour, station and elevation text, the grid, station lines with a
 * plan-view scale, the profile name, elevation annotations and scale annotations. Text, positions
 * and sizes come from the form's resources through ApplyResources, keyed by each control's name.
 * Behaviour reaches the rest of the class only through the event handlers wired here.
 */
using AMS.Profile;
using Google.KML;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZALBEZO
{
	public partial class frmProfile : Form
	{
		/// <summary>
		/// All controls are created first, then layout is suspended and the NumericUpDowns begin
		/// initialisation, so properties and nesting can be set without repeated relayout. Resume
		/// and EndInit run at the end. A control's resource key must stay equal to its field name,
		/// or its resources are not applied. The text-size defaults come from decimal bits: in
		/// {1875,0,0,262144}, 262144 is a scale of 4, giving 0.1875. Likewise 65536 (scale 1) gives
		/// 0.5 and 131072 (scale 2) gives 0.25. Enter-key handlers are attached only to some
		/// numeric boxes. ProfileVScaleEquals, GridPaddingBottom and HorzLinesSpacing have none.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmProfile));
			this.tabControl1 = new TabControl();
			this.tabPage1 = new TabPage();
			this.chkbUpdateExistingProfile = new CheckBox();
			this.label21 = new Label();
			this.cboProfileLayer = new ComboBox();
			this.label22 = new Label();
			this.groupBox3 = new GroupBox();
			this.lblProfileVScaleUnit = new Label();
			this.lblProfileVScale = new Label();
			this.groupBox2 = new GroupBox();
			this.lblProfileHScaleUnit = new Label();
			this.lblProfileHScale = new Label();
			this.groupBox1 = new GroupBox();
			this.rbtnProfileUnitsMeters = new RadioButton();
			this.rbtnProfileUnitsFeet = new RadioButton();
			this.label2 = new Label();
			this.tabPage2 = new TabPage();
			this.chkbAnnotateStations = new CheckBox();
			this.grpStationAnnotations = new GroupBox();
			this.label4 = new Label();
			this.numStationDecimalPlaces = new NumericUpDown();
			this.label13 = new Label();
			this.cboStationTextStyle = new ComboBox();
			this.label12 = new Label();
			this.cboStationTextLayer = new ComboBox();
			this.label11 = new Label();
			this.lblStationTextSizeUnits = new Label();
			this.label9 = new Label();
			this.lblStationDistBetweenTextUnits = new Label();
			this.label8 = new Label();
			this.groupBox6 = new GroupBox();
			this.rbtnStationTextHorz = new RadioButton();
			this.rbtnStationTextVert = new RadioButton();
			this.groupBox5 = new GroupBox();
			this.rbtnStationFormatChainage = new RadioButton();
			this.rbtnStationFormatDistance = new RadioButton();
			this.tabPage3 = new TabPage();
			this.chkbAnnotateElevations = new CheckBox();
			this.grpElevationAnnotations = new GroupBox();
			this.label3 = new Label();
			this.numElevationDecimalPlaces = new NumericUpDown();
			this.label14 = new Label();
			this.cboElevationTextStyle = new ComboBox();
			this.label15 = new Label();
			this.cboElevationTextLayer = new ComboBox();
			this.label16 = new Label();
			this.lblElevationTextSizeUnits = new Label();
			this.label18 = new Label();
			this.lblElevationDistBetweenTextUnits = new Label();
			this.label20 = new Label();
			this.groupBox7 = new GroupBox();
			this.rbtnElevationTextHorz = new RadioButton();
			this.rbtnElevationTextVert = new RadioButton();
			this.tabPage4 = new TabPage();
			this.chkbDrawGrid = new CheckBox();
			this.grpGrid = new GroupBox();
			this.label37 = new Label();
			this.cboGridLinesLayer = new ComboBox();
			this.label36 = new Label();
			this.label35 = new Label();
			this.groupBox9 = new GroupBox();
			this.lblGridPaddingBottomUnit = new Label();
			this.label32 = new Label();
			this.lblGridPaddingRightUnit = new Label();
			this.label34 = new Label();
			this.lblGridPaddingTopUnit = new Label();
			this.label30 = new Label();
			this.lblGridPaddingLeftUnit = new Label();
			this.label27 = new Label();
			this.lblGridHLinesSpacingUnit = new Label();
			this.label26 = new Label();
			this.lblGridVLinesSpacingUnit = new Label();
			this.label24 = new Label();
			this.tabPage5 = new TabPage();
			this.groupBox16 = new GroupBox();
			this.lblPlanViewScaleUnits = new Label();
			this.lblPlanViewScaleEquals = new Label();
			this.chkDrawStationLines = new CheckBox();
			this.groupBox11 = new GroupBox();
			this.label43 = new Label();
			this.numStaLineTextDecimalPlaces = new NumericUpDown();
			this.label44 = new Label();
			this.cboStaLineTextStyle = new ComboBox();
			this.label49 = new Label();
			this.cboStaLineTextLayer = new ComboBox();
			this.label50 = new Label();
			this.lblStaLineTextSizeUnit = new Label();
			this.label52 = new Label();
			this.groupBox8 = new GroupBox();
			this.groupBox10 = new GroupBox();
			this.label55 = new Label();
			this.lblStaLineOffsetDistLefttUnit = new Label();
			this.lblStaLineOffsetDistRightUnit = new Label();
			this.label48 = new Label();
			this.label41 = new Label();
			this.cboStationLineLayer = new ComboBox();
			this.label42 = new Label();
			this.tabPage6 = new TabPage();
			this.groupBox13 = new GroupBox();
			this.rbtnProfileAnnotationTxRight = new RadioButton();
			this.rbtnProfileAnnotationTxCenter = new RadioButton();
			this.rbtnProfileAnnotationTxLeft = new RadioButton();
			this.label1 = new Label();
			this.txbProfileName = new TextBox();
			this.chkbAnnotateProfileName = new CheckBox();
			this.groupBox4 = new GroupBox();
			this.label6 = new Label();
			this.cboProfileNameTxStyle = new ComboBox();
			this.label7 = new Label();
			this.cboProfileNameTxLayer = new ComboBox();
			this.label10 = new Label();
			this.lblProfileNameTxSizeUnits = new Label();
			this.label19 = new Label();
			this.tabPage7 = new TabPage();
			this.chkbPlaceElevAnnotationsAtEachSta = new CheckBox();
			this.groupBox14 = new GroupBox();
			this.txbElevAnnotationTxSuffix = new TextBox();
			this.label47 = new Label();
			this.txbElevAnnotationTxPrefix = new TextBox();
			this.label46 = new Label();
			this.label31 = new Label();
			this.numElevAnnotationDecPlaces = new NumericUpDown();
			this.label33 = new Label();
			this.cboElevAnnotationTxStyle = new ComboBox();
			this.label38 = new Label();
			this.cboElevAnnotationTxLayer = new ComboBox();
			this.label39 = new Label();
			this.lblElevAnnotationTxSizeUnits = new Label();
			this.label45 = new Label();
			this.groupBox15 = new GroupBox();
			this.label54 = new Label();
			this.cboElevAnnotationLineLayer = new ComboBox();
			this.label56 = new Label();
			this.tabPage8 = new TabPage();
			this.chkbAnnotateProfileVScale = new CheckBox();
			this.chkbAnnotateProfileHScale = new CheckBox();
			this.groupBox12 = new GroupBox();
			this.txbProfileVScaleTxPrefix = new TextBox();
			this.label53 = new Label();
			this.txbProfileHScaleTxPrefix = new TextBox();
			this.label51 = new Label();
			this.label5 = new Label();
			this.cboProfileHScaleTxStyle = new ComboBox();
			this.label23 = new Label();
			this.cboProfileHScaleTxLayer = new ComboBox();
			this.label25 = new Label();
			this.lblProfileHScaleTxSizeUnits = new Label();
			this.label29 = new Label();
			this.btnAccept = new Button();
			this.btnCancel = new Button();
			this.button1 = new Button();
			this.ntxbInitialStation = new StationTextBox();
			this.cboProfileColor = new AcColorComboBox();
			this.ntxbProfileVScale = new AcNumericFBox();
			this.ntxbProfileVScaleEquals = new AcNumericFBox();
			this.ntxbProfileHScale = new AcNumericFBox();
			this.ntxbProfileHScaleEquals = new AcNumericFBox();
			this.ntxbStationTextSize = new AcNumericFBox();
			this.cboStationTextColor = new AcColorComboBox();
			this.ntxbDistBetweenStationText = new NumericTextBox();
			this.ntxbElevationTextSize = new AcNumericFBox();
			this.cboElevationTextColor = new AcColorComboBox();
			this.ntxbDistBetweenElevationText = new NumericTextBox();
			this.cboGridFrameColor = new AcColorComboBox();
			this.cboGridLinesColor = new AcColorComboBox();
			this.ntxbGridPaddingBottom = new NumericTextBox();
			this.ntxbGridPaddingRight = new NumericTextBox();
			this.ntxbGridPaddingTop = new NumericTextBox();
			this.ntxbGridPaddingLeft = new NumericTextBox();
			this.ntxbHorzLinesSpacing = new NumericTextBox();
			this.ntxbVertLinesSpacing = new NumericTextBox();
			this.ntxbPlanViewScale = new AcNumericFBox();
			this.ntxbPlanViewScaleEquals = new AcNumericFBox();
			this.ntxbStaLineTextSize = new AcNumericFBox();
			this.cboStaLineTextColor = new AcColorComboBox();
			this.ntxbStaLineOffsetDistLeft = new AcNumericFBox();
			this.ntxbStaLineOffsetDistRight = new AcNumericFBox();
			this.cboStationLineColor = new AcColorComboBox();
			this.ntxbProfileNameTxSize = new AcNumericFBox();
			this.cboProfileNameTxColor = new AcColorComboBox();
			this.ntxbElevAnnotationTxSize = new AcNumericFBox();
			this.cboElevAnnotationTxColor = new AcColorComboBox();
			this.cboElevAnnotationLineColor = new AcColorComboBox();
			this.ntxbProfileHScaleTxSize = new AcNumericFBox();
			this.cboProfileHScaleTxColor = new AcColorComboBox();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.grpStationAnnotations.SuspendLayout();
			((ISupportInitialize)this.numStationDecimalPlaces).BeginInit();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.grpElevationAnnotations.SuspendLayout();
			((ISupportInitialize)this.numElevationDecimalPlaces).BeginInit();
			this.groupBox7.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.grpGrid.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.groupBox16.SuspendLayout();
			this.groupBox11.SuspendLayout();
			((ISupportInitialize)this.numStaLineTextDecimalPlaces).BeginInit();
			this.groupBox8.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.groupBox14.SuspendLayout();
			((ISupportInitialize)this.numElevAnnotationDecPlaces).BeginInit();
			this.groupBox15.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.groupBox12.SuspendLayout();
			base.SuspendLayout();
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Controls.Add(this.tabPage7);
			this.tabControl1.Controls.Add(this.tabPage8);
			componentResourceManager.ApplyResources(this.tabControl1, "tabControl1");
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabPage1.Controls.Add(this.chkbUpdateExistingProfile);
			this.tabPage1.Controls.Add(this.ntxbInitialStation);
			this.tabPage1.Controls.Add(this.label21);
			this.tabPage1.Controls.Add(this.cboProfileLayer);
			this.tabPage1.Controls.Add(this.label22);
			this.tabPage1.Controls.Add(this.cboProfileColor);
			this.tabPage1.Controls.Add(this.groupBox3);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.label2);
			componentResourceManager.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.chkbUpdateExistingProfile, "chkbUpdateExistingProfile");
			this.chkbUpdateExistingProfile.Checked = true;
			this.chkbUpdateExistingProfile.CheckState = CheckState.Checked;
			this.chkbUpdateExistingProfile.Name = "chkbUpdateExistingProfile";
			this.chkbUpdateExistingProfile.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			this.label21.Click += new EventHandler(this.label21_Click);
			this.cboProfileLayer.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboProfileLayer, "cboProfileLayer");
			this.cboProfileLayer.Name = "cboProfileLayer";
			this.cboProfileLayer.Sorted = true;
			componentResourceManager.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			this.groupBox3.Controls.Add(this.ntxbProfileVScale);
			this.groupBox3.Controls.Add(this.ntxbProfileVScaleEquals);
			this.groupBox3.Controls.Add(this.lblProfileVScaleUnit);
			this.groupBox3.Controls.Add(this.lblProfileVScale);
			componentResourceManager.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			componentResourceManager.ApplyResources(this.lblProfileVScaleUnit, "lblProfileVScaleUnit");
			this.lblProfileVScaleUnit.Name = "lblProfileVScaleUnit";
			componentResourceManager.ApplyResources(this.lblProfileVScale, "lblProfileVScale");
			this.lblProfileVScale.Name = "lblProfileVScale";
			this.groupBox2.Controls.Add(this.ntxbProfileHScale);
			this.groupBox2.Controls.Add(this.ntxbProfileHScaleEquals);
			this.groupBox2.Controls.Add(this.lblProfileHScaleUnit);
			this.groupBox2.Controls.Add(this.lblProfileHScale);
			componentResourceManager.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			componentResourceManager.ApplyResources(this.lblProfileHScaleUnit, "lblProfileHScaleUnit");
			this.lblProfileHScaleUnit.Name = "lblProfileHScaleUnit";
			componentResourceManager.ApplyResources(this.lblProfileHScale, "lblProfileHScale");
			this.lblProfileHScale.Name = "lblProfileHScale";
			this.groupBox1.Controls.Add(this.rbtnProfileUnitsMeters);
			this.groupBox1.Controls.Add(this.rbtnProfileUnitsFeet);
			componentResourceManager.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			componentResourceManager.ApplyResources(this.rbtnProfileUnitsMeters, "rbtnProfileUnitsMeters");
			this.rbtnProfileUnitsMeters.Name = "rbtnProfileUnitsMeters";
			this.rbtnProfileUnitsMeters.UseVisualStyleBackColor = true;
			this.rbtnProfileUnitsMeters.CheckedChanged += new EventHandler(this.rbtnProfileUnitsMeters_CheckedChanged);
			componentResourceManager.ApplyResources(this.rbtnProfileUnitsFeet, "rbtnProfileUnitsFeet");
			this.rbtnProfileUnitsFeet.Checked = true;
			this.rbtnProfileUnitsFeet.Name = "rbtnProfileUnitsFeet";
			this.rbtnProfileUnitsFeet.TabStop = true;
			this.rbtnProfileUnitsFeet.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			this.tabPage2.Controls.Add(this.chkbAnnotateStations);
			this.tabPage2.Controls.Add(this.grpStationAnnotations);
			componentResourceManager.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.chkbAnnotateStations, "chkbAnnotateStations");
			this.chkbAnnotateStations.Checked = true;
			this.chkbAnnotateStations.CheckState = CheckState.Checked;
			this.chkbAnnotateStations.Name = "chkbAnnotateStations";
			this.chkbAnnotateStations.UseVisualStyleBackColor = true;
			this.chkbAnnotateStations.CheckedChanged += new EventHandler(this.chkbAnnotateStations_CheckedChanged);
			this.grpStationAnnotations.Controls.Add(this.label4);
			this.grpStationAnnotations.Controls.Add(this.numStationDecimalPlaces);
			this.grpStationAnnotations.Controls.Add(this.ntxbStationTextSize);
			this.grpStationAnnotations.Controls.Add(this.label13);
			this.grpStationAnnotations.Controls.Add(this.cboStationTextStyle);
			this.grpStationAnnotations.Controls.Add(this.label12);
			this.grpStationAnnotations.Controls.Add(this.cboStationTextLayer);
			this.grpStationAnnotations.Controls.Add(this.label11);
			this.grpStationAnnotations.Controls.Add(this.cboStationTextColor);
			this.grpStationAnnotations.Controls.Add(this.lblStationTextSizeUnits);
			this.grpStationAnnotations.Controls.Add(this.label9);
			this.grpStationAnnotations.Controls.Add(this.lblStationDistBetweenTextUnits);
			this.grpStationAnnotations.Controls.Add(this.ntxbDistBetweenStationText);
			this.grpStationAnnotations.Controls.Add(this.label8);
			this.grpStationAnnotations.Controls.Add(this.groupBox6);
			this.grpStationAnnotations.Controls.Add(this.groupBox5);
			componentResourceManager.ApplyResources(this.grpStationAnnotations, "grpStationAnnotations");
			this.grpStationAnnotations.Name = "grpStationAnnotations";
			this.grpStationAnnotations.TabStop = false;
			componentResourceManager.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			componentResourceManager.ApplyResources(this.numStationDecimalPlaces, "numStationDecimalPlaces");
			this.numStationDecimalPlaces.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
			this.numStationDecimalPlaces.Name = "numStationDecimalPlaces";
			componentResourceManager.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			this.cboStationTextStyle.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboStationTextStyle.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboStationTextStyle, "cboStationTextStyle");
			this.cboStationTextStyle.Name = "cboStationTextStyle";
			this.cboStationTextStyle.Sorted = true;
			componentResourceManager.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			this.cboStationTextLayer.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboStationTextLayer, "cboStationTextLayer");
			this.cboStationTextLayer.Name = "cboStationTextLayer";
			this.cboStationTextLayer.Sorted = true;
			componentResourceManager.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			componentResourceManager.ApplyResources(this.lblStationTextSizeUnits, "lblStationTextSizeUnits");
			this.lblStationTextSizeUnits.Name = "lblStationTextSizeUnits";
			componentResourceManager.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			componentResourceManager.ApplyResources(this.lblStationDistBetweenTextUnits, "lblStationDistBetweenTextUnits");
			this.lblStationDistBetweenTextUnits.Name = "lblStationDistBetweenTextUnits";
			componentResourceManager.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			this.groupBox6.Controls.Add(this.rbtnStationTextHorz);
			this.groupBox6.Controls.Add(this.rbtnStationTextVert);
			componentResourceManager.ApplyResources(this.groupBox6, "groupBox6");
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.TabStop = false;
			componentResourceManager.ApplyResources(this.rbtnStationTextHorz, "rbtnStationTextHorz");
			this.rbtnStationTextHorz.Checked = true;
			this.rbtnStationTextHorz.Name = "rbtnStationTextHorz";
			this.rbtnStationTextHorz.TabStop = true;
			this.rbtnStationTextHorz.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.rbtnStationTextVert, "rbtnStationTextVert");
			this.rbtnStationTextVert.Name = "rbtnStationTextVert";
			this.rbtnStationTextVert.TabStop = true;
			this.rbtnStationTextVert.UseVisualStyleBackColor = true;
			this.groupBox5.Controls.Add(this.rbtnStationFormatChainage);
			this.groupBox5.Controls.Add(this.rbtnStationFormatDistance);
			componentResourceManager.ApplyResources(this.groupBox5, "groupBox5");
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.TabStop = false;
			componentResourceManager.ApplyResources(this.rbtnStationFormatChainage, "rbtnStationFormatChainage");
			this.rbtnStationFormatChainage.Checked = true;
			this.rbtnStationFormatChainage.Name = "rbtnStationFormatChainage";
			this.rbtnStationFormatChainage.TabStop = true;
			this.rbtnStationFormatChainage.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.rbtnStationFormatDistance, "rbtnStationFormatDistance");
			this.rbtnStationFormatDistance.Name = "rbtnStationFormatDistance";
			this.rbtnStationFormatDistance.TabStop = true;
			this.rbtnStationFormatDistance.UseVisualStyleBackColor = true;
			this.tabPage3.Controls.Add(this.chkbAnnotateElevations);
			this.tabPage3.Controls.Add(this.grpElevationAnnotations);
			componentResourceManager.ApplyResources(this.tabPage3, "tabPage3");
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.chkbAnnotateElevations, "chkbAnnotateElevations");
			this.chkbAnnotateElevations.Checked = true;
			this.chkbAnnotateElevations.CheckState = CheckState.Checked;
			this.chkbAnnotateElevations.Name = "chkbAnnotateElevations";
			this.chkbAnnotateElevations.UseVisualStyleBackColor = true;
			this.chkbAnnotateElevations.CheckedChanged += new EventHandler(this.chkbAnnotateElevations_CheckedChanged);
			this.grpElevationAnnotations.Controls.Add(this.label3);
			this.grpElevationAnnotations.Controls.Add(this.numElevationDecimalPlaces);
			this.grpElevationAnnotations.Controls.Add(this.ntxbElevationTextSize);
			this.grpElevationAnnotations.Controls.Add(this.label14);
			this.grpElevationAnnotations.Controls.Add(this.cboElevationTextStyle);
			this.grpElevationAnnotations.Controls.Add(this.label15);
			this.grpElevationAnnotations.Controls.Add(this.cboElevationTextLayer);
			this.grpElevationAnnotations.Controls.Add(this.label16);
			this.grpElevationAnnotations.Controls.Add(this.cboElevationTextColor);
			this.grpElevationAnnotations.Controls.Add(this.lblElevationTextSizeUnits);
			this.grpElevationAnnotations.Controls.Add(this.label18);
			this.grpElevationAnnotations.Controls.Add(this.lblElevationDistBetweenTextUnits);
			this.grpElevationAnnotations.Controls.Add(this.ntxbDistBetweenElevationText);
			this.grpElevationAnnotations.Controls.Add(this.label20);
			this.grpElevationAnnotations.Controls.Add(this.groupBox7);
			componentResourceManager.ApplyResources(this.grpElevationAnnotations, "grpElevationAnnotations");
			this.grpElevationAnnotations.Name = "grpElevationAnnotations";
			this.grpElevationAnnotations.TabStop = false;
			componentResourceManager.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			componentResourceManager.ApplyResources(this.numElevationDecimalPlaces, "numElevationDecimalPlaces");
			this.numElevationDecimalPlaces.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
			this.numElevationDecimalPlaces.Name = "numElevationDecimalPlaces";
			componentResourceManager.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			this.cboElevationTextStyle.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboElevationTextStyle.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboElevationTextStyle, "cboElevationTextStyle");
			this.cboElevationTextStyle.Name = "cboElevationTextStyle";
			this.cboElevationTextStyle.Sorted = true;
			componentResourceManager.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			this.cboElevationTextLayer.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboElevationTextLayer, "cboElevationTextLayer");
			this.cboElevationTextLayer.Name = "cboElevationTextLayer";
			this.cboElevationTextLayer.Sorted = true;
			componentResourceManager.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			componentResourceManager.ApplyResources(this.lblElevationTextSizeUnits, "lblElevationTextSizeUnits");
			this.lblElevationTextSizeUnits.Name = "lblElevationTextSizeUnits";
			componentResourceManager.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			componentResourceManager.ApplyResources(this.lblElevationDistBetweenTextUnits, "lblElevationDistBetweenTextUnits");
			this.lblElevationDistBetweenTextUnits.Name = "lblElevationDistBetweenTextUnits";
			componentResourceManager.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			this.groupBox7.Controls.Add(this.rbtnElevationTextHorz);
			this.groupBox7.Controls.Add(this.rbtnElevationTextVert);
			componentResourceManager.ApplyResources(this.groupBox7, "groupBox7");
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.TabStop = false;
			componentResourceManager.ApplyResources(this.rbtnElevationTextHorz, "rbtnElevationTextHorz");
			this.rbtnElevationTextHorz.Checked = true;
			this.rbtnElevationTextHorz.Name = "rbtnElevationTextHorz";
			this.rbtnElevationTextHorz.TabStop = true;
			this.rbtnElevationTextHorz.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.rbtnElevationTextVert, "rbtnElevationTextVert");
			this.rbtnElevationTextVert.Name = "rbtnElevationTextVert";
			this.rbtnElevationTextVert.TabStop = true;
			this.rbtnElevationTextVert.UseVisualStyleBackColor = true;
			this.tabPage4.Controls.Add(this.chkbDrawGrid);
			this.tabPage4.Controls.Add(this.grpGrid);
			componentResourceManager.ApplyResources(this.tabPage4, "tabPage4");
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.chkbDrawGrid, "chkbDrawGrid");
			this.chkbDrawGrid.Checked = true;
			this.chkbDrawGrid.CheckState = CheckState.Checked;
			this.chkbDrawGrid.Name = "chkbDrawGrid";
			this.chkbDrawGrid.UseVisualStyleBackColor = true;
			this.chkbDrawGrid.CheckedChanged += new EventHandler(this.chkbDrawGrid_CheckedChanged);
			this.grpGrid.Controls.Add(this.label37);
			this.grpGrid.Controls.Add(this.cboGridLinesLayer);
			this.grpGrid.Controls.Add(this.label36);
			this.grpGrid.Controls.Add(this.cboGridFrameColor);
			this.grpGrid.Controls.Add(this.label35);
			this.grpGrid.Controls.Add(this.cboGridLinesColor);
			this.grpGrid.Controls.Add(this.groupBox9);
			this.grpGrid.Controls.Add(this.lblGridHLinesSpacingUnit);
			this.grpGrid.Controls.Add(this.label26);
			this.grpGrid.Controls.Add(this.lblGridVLinesSpacingUnit);
			this.grpGrid.Controls.Add(this.label24);
			this.grpGrid.Controls.Add(this.ntxbHorzLinesSpacing);
			this.grpGrid.Controls.Add(this.ntxbVertLinesSpacing);
			componentResourceManager.ApplyResources(this.grpGrid, "grpGrid");
			this.grpGrid.Name = "grpGrid";
			this.grpGrid.TabStop = false;
			componentResourceManager.ApplyResources(this.label37, "label37");
			this.label37.Name = "label37";
			this.cboGridLinesLayer.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboGridLinesLayer, "cboGridLinesLayer");
			this.cboGridLinesLayer.Name = "cboGridLinesLayer";
			this.cboGridLinesLayer.Sorted = true;
			componentResourceManager.ApplyResources(this.label36, "label36");
			this.label36.Name = "label36";
			componentResourceManager.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			this.groupBox9.Controls.Add(this.lblGridPaddingBottomUnit);
			this.groupBox9.Controls.Add(this.ntxbGridPaddingBottom);
			this.groupBox9.Controls.Add(this.label32);
			this.groupBox9.Controls.Add(this.lblGridPaddingRightUnit);
			this.groupBox9.Controls.Add(this.ntxbGridPaddingRight);
			this.groupBox9.Controls.Add(this.label34);
			this.groupBox9.Controls.Add(this.lblGridPaddingTopUnit);
			this.groupBox9.Controls.Add(this.ntxbGridPaddingTop);
			this.groupBox9.Controls.Add(this.label30);
			this.groupBox9.Controls.Add(this.lblGridPaddingLeftUnit);
			this.groupBox9.Controls.Add(this.ntxbGridPaddingLeft);
			this.groupBox9.Controls.Add(this.label27);
			componentResourceManager.ApplyResources(this.groupBox9, "groupBox9");
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.TabStop = false;
			componentResourceManager.ApplyResources(this.lblGridPaddingBottomUnit, "lblGridPaddingBottomUnit");
			this.lblGridPaddingBottomUnit.Name = "lblGridPaddingBottomUnit";
			componentResourceManager.ApplyResources(this.label32, "label32");
			this.label32.Name = "label32";
			componentResourceManager.ApplyResources(this.lblGridPaddingRightUnit, "lblGridPaddingRightUnit");
			this.lblGridPaddingRightUnit.Name = "lblGridPaddingRightUnit";
			componentResourceManager.ApplyResources(this.label34, "label34");
			this.label34.Name = "label34";
			componentResourceManager.ApplyResources(this.lblGridPaddingTopUnit, "lblGridPaddingTopUnit");
			this.lblGridPaddingTopUnit.Name = "lblGridPaddingTopUnit";
			componentResourceManager.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			componentResourceManager.ApplyResources(this.lblGridPaddingLeftUnit, "lblGridPaddingLeftUnit");
			this.lblGridPaddingLeftUnit.Name = "lblGridPaddingLeftUnit";
			componentResourceManager.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			componentResourceManager.ApplyResources(this.lblGridHLinesSpacingUnit, "lblGridHLinesSpacingUnit");
			this.lblGridHLinesSpacingUnit.Name = "lblGridHLinesSpacingUnit";
			componentResourceManager.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			componentResourceManager.ApplyResources(this.lblGridVLinesSpacingUnit, "lblGridVLinesSpacingUnit");
			this.lblGridVLinesSpacingUnit.Name = "lblGridVLinesSpacingUnit";
			componentResourceManager.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			this.tabPage5.Controls.Add(this.groupBox16);
			this.tabPage5.Controls.Add(this.chkDrawStationLines);
			this.tabPage5.Controls.Add(this.groupBox11);
			this.tabPage5.Controls.Add(this.groupBox8);
			componentResourceManager.ApplyResources(this.tabPage5, "tabPage5");
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.UseVisualStyleBackColor = true;
			this.groupBox16.Controls.Add(this.ntxbPlanViewScale);
			this.groupBox16.Controls.Add(this.ntxbPlanViewScaleEquals);
			this.groupBox16.Controls.Add(this.lblPlanViewScaleUnits);
			this.groupBox16.Controls.Add(this.lblPlanViewScaleEquals);
			componentResourceManager.ApplyResources(this.groupBox16, "groupBox16");
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.TabStop = false;
			componentResourceManager.ApplyResources(this.lblPlanViewScaleUnits, "lblPlanViewScaleUnits");
			this.lblPlanViewScaleUnits.Name = "lblPlanViewScaleUnits";
			componentResourceManager.ApplyResources(this.lblPlanViewScaleEquals, "lblPlanViewScaleEquals");
			this.lblPlanViewScaleEquals.Name = "lblPlanViewScaleEquals";
			componentResourceManager.ApplyResources(this.chkDrawStationLines, "chkDrawStationLines");
			this.chkDrawStationLines.Checked = true;
			this.chkDrawStationLines.CheckState = CheckState.Checked;
			this.chkDrawStationLines.Name = "chkDrawStationLines";
			this.chkDrawStationLines.UseVisualStyleBackColor = true;
			this.groupBox11.Controls.Add(this.label43);
			this.groupBox11.Controls.Add(this.numStaLineTextDecimalPlaces);
			this.groupBox11.Controls.Add(this.ntxbStaLineTextSize);
			this.groupBox11.Controls.Add(this.label44);
			this.groupBox11.Controls.Add(this.cboStaLineTextStyle);
			this.groupBox11.Controls.Add(this.label49);
			this.groupBox11.Controls.Add(this.cboStaLineTextLayer);
			this.groupBox11.Controls.Add(this.label50);
			this.groupBox11.Controls.Add(this.cboStaLineTextColor);
			this.groupBox11.Controls.Add(this.lblStaLineTextSizeUnit);
			this.groupBox11.Controls.Add(this.label52);
			componentResourceManager.ApplyResources(this.groupBox11, "groupBox11");
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.TabStop = false;
			componentResourceManager.ApplyResources(this.label43, "label43");
			this.label43.Name = "label43";
			componentResourceManager.ApplyResources(this.numStaLineTextDecimalPlaces, "numStaLineTextDecimalPlaces");
			this.numStaLineTextDecimalPlaces.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
			this.numStaLineTextDecimalPlaces.Name = "numStaLineTextDecimalPlaces";
			componentResourceManager.ApplyResources(this.label44, "label44");
			this.label44.Name = "label44";
			this.cboStaLineTextStyle.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboStaLineTextStyle.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboStaLineTextStyle, "cboStaLineTextStyle");
			this.cboStaLineTextStyle.Name = "cboStaLineTextStyle";
			this.cboStaLineTextStyle.Sorted = true;
			componentResourceManager.ApplyResources(this.label49, "label49");
			this.label49.Name = "label49";
			this.cboStaLineTextLayer.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboStaLineTextLayer, "cboStaLineTextLayer");
			this.cboStaLineTextLayer.Name = "cboStaLineTextLayer";
			this.cboStaLineTextLayer.Sorted = true;
			componentResourceManager.ApplyResources(this.label50, "label50");
			this.label50.Name = "label50";
			componentResourceManager.ApplyResources(this.lblStaLineTextSizeUnit, "lblStaLineTextSizeUnit");
			this.lblStaLineTextSizeUnit.Name = "lblStaLineTextSizeUnit";
			componentResourceManager.ApplyResources(this.label52, "label52");
			this.label52.Name = "label52";
			this.groupBox8.Controls.Add(this.groupBox10);
			this.groupBox8.Controls.Add(this.label41);
			this.groupBox8.Controls.Add(this.cboStationLineLayer);
			this.groupBox8.Controls.Add(this.label42);
			this.groupBox8.Controls.Add(this.cboStationLineColor);
			componentResourceManager.ApplyResources(this.groupBox8, "groupBox8");
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.TabStop = false;
			this.groupBox10.Controls.Add(this.label55);
			this.groupBox10.Controls.Add(this.lblStaLineOffsetDistLefttUnit);
			this.groupBox10.Controls.Add(this.ntxbStaLineOffsetDistLeft);
			this.groupBox10.Controls.Add(this.ntxbStaLineOffsetDistRight);
			this.groupBox10.Controls.Add(this.lblStaLineOffsetDistRightUnit);
			this.groupBox10.Controls.Add(this.label48);
			componentResourceManager.ApplyResources(this.groupBox10, "groupBox10");
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.TabStop = false;
			componentResourceManager.ApplyResources(this.label55, "label55");
			this.label55.Name = "label55";
			componentResourceManager.ApplyResources(this.lblStaLineOffsetDistLefttUnit, "lblStaLineOffsetDistLefttUnit");
			this.lblStaLineOffsetDistLefttUnit.Name = "lblStaLineOffsetDistLefttUnit";
			componentResourceManager.ApplyResources(this.lblStaLineOffsetDistRightUnit, "lblStaLineOffsetDistRightUnit");
			this.lblStaLineOffsetDistRightUnit.Name = "lblStaLineOffsetDistRightUnit";
			componentResourceManager.ApplyResources(this.label48, "label48");
			this.label48.Name = "label48";
			componentResourceManager.ApplyResources(this.label41, "label41");
			this.label41.Name = "label41";
			this.cboStationLineLayer.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboStationLineLayer, "cboStationLineLayer");
			this.cboStationLineLayer.Name = "cboStationLineLayer";
			this.cboStationLineLayer.Sorted = true;
			componentResourceManager.ApplyResources(this.label42, "label42");
			this.label42.Name = "label42";
			this.tabPage6.Controls.Add(this.groupBox13);
			this.tabPage6.Controls.Add(this.label1);
			this.tabPage6.Controls.Add(this.txbProfileName);
			this.tabPage6.Controls.Add(this.chkbAnnotateProfileName);
			this.tabPage6.Controls.Add(this.groupBox4);
			componentResourceManager.ApplyResources(this.tabPage6, "tabPage6");
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.UseVisualStyleBackColor = true;
			this.groupBox13.Controls.Add(this.rbtnProfileAnnotationTxRight);
			this.groupBox13.Controls.Add(this.rbtnProfileAnnotationTxCenter);
			this.groupBox13.Controls.Add(this.rbtnProfileAnnotationTxLeft);
			componentResourceManager.ApplyResources(this.groupBox13, "groupBox13");
			this.groupBox13.Name = "groupBox13";
			this.groupBox13.TabStop = false;
			componentResourceManager.ApplyResources(this.rbtnProfileAnnotationTxRight, "rbtnProfileAnnotationTxRight");
			this.rbtnProfileAnnotationTxRight.Name = "rbtnProfileAnnotationTxRight";
			this.rbtnProfileAnnotationTxRight.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.rbtnProfileAnnotationTxCenter, "rbtnProfileAnnotationTxCenter");
			this.rbtnProfileAnnotationTxCenter.Checked = true;
			this.rbtnProfileAnnotationTxCenter.Name = "rbtnProfileAnnotationTxCenter";
			this.rbtnProfileAnnotationTxCenter.TabStop = true;
			this.rbtnProfileAnnotationTxCenter.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.rbtnProfileAnnotationTxLeft, "rbtnProfileAnnotationTxLeft");
			this.rbtnProfileAnnotationTxLeft.Name = "rbtnProfileAnnotationTxLeft";
			this.rbtnProfileAnnotationTxLeft.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			componentResourceManager.ApplyResources(this.txbProfileName, "txbProfileName");
			this.txbProfileName.Name = "txbProfileName";
			componentResourceManager.ApplyResources(this.chkbAnnotateProfileName, "chkbAnnotateProfileName");
			this.chkbAnnotateProfileName.Checked = true;
			this.chkbAnnotateProfileName.CheckState = CheckState.Checked;
			this.chkbAnnotateProfileName.Name = "chkbAnnotateProfileName";
			this.chkbAnnotateProfileName.UseVisualStyleBackColor = true;
			this.groupBox4.Controls.Add(this.ntxbProfileNameTxSize);
			this.groupBox4.Controls.Add(this.label6);
			this.groupBox4.Controls.Add(this.cboProfileNameTxStyle);
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Controls.Add(this.cboProfileNameTxLayer);
			this.groupBox4.Controls.Add(this.label10);
			this.groupBox4.Controls.Add(this.cboProfileNameTxColor);
			this.groupBox4.Controls.Add(this.lblProfileNameTxSizeUnits);
			this.groupBox4.Controls.Add(this.label19);
			componentResourceManager.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			componentResourceManager.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			this.cboProfileNameTxStyle.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboProfileNameTxStyle.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboProfileNameTxStyle, "cboProfileNameTxStyle");
			this.cboProfileNameTxStyle.Name = "cboProfileNameTxStyle";
			this.cboProfileNameTxStyle.Sorted = true;
			componentResourceManager.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			this.cboProfileNameTxLayer.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboProfileNameTxLayer, "cboProfileNameTxLayer");
			this.cboProfileNameTxLayer.Name = "cboProfileNameTxLayer";
			this.cboProfileNameTxLayer.Sorted = true;
			componentResourceManager.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			componentResourceManager.ApplyResources(this.lblProfileNameTxSizeUnits, "lblProfileNameTxSizeUnits");
			this.lblProfileNameTxSizeUnits.Name = "lblProfileNameTxSizeUnits";
			componentResourceManager.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			this.tabPage7.Controls.Add(this.chkbPlaceElevAnnotationsAtEachSta);
			this.tabPage7.Controls.Add(this.groupBox14);
			this.tabPage7.Controls.Add(this.groupBox15);
			componentResourceManager.ApplyResources(this.tabPage7, "tabPage7");
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.chkbPlaceElevAnnotationsAtEachSta, "chkbPlaceElevAnnotationsAtEachSta");
			this.chkbPlaceElevAnnotationsAtEachSta.Checked = true;
			this.chkbPlaceElevAnnotationsAtEachSta.CheckState = CheckState.Checked;
			this.chkbPlaceElevAnnotationsAtEachSta.Name = "chkbPlaceElevAnnotationsAtEachSta";
			this.chkbPlaceElevAnnotationsAtEachSta.UseVisualStyleBackColor = true;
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
			componentResourceManager.ApplyResources(this.groupBox14, "groupBox14");
			this.groupBox14.Name = "groupBox14";
			this.groupBox14.TabStop = false;
			componentResourceManager.ApplyResources(this.txbElevAnnotationTxSuffix, "txbElevAnnotationTxSuffix");
			this.txbElevAnnotationTxSuffix.Name = "txbElevAnnotationTxSuffix";
			this.txbElevAnnotationTxSuffix.TextChanged += new EventHandler(this.txbElevAnnotationTxSuffix_TextChanged);
			componentResourceManager.ApplyResources(this.label47, "label47");
			this.label47.Name = "label47";
			componentResourceManager.ApplyResources(this.txbElevAnnotationTxPrefix, "txbElevAnnotationTxPrefix");
			this.txbElevAnnotationTxPrefix.Name = "txbElevAnnotationTxPrefix";
			componentResourceManager.ApplyResources(this.label46, "label46");
			this.label46.Name = "label46";
			componentResourceManager.ApplyResources(this.label31, "label31");
			this.label31.Name = "label31";
			componentResourceManager.ApplyResources(this.numElevAnnotationDecPlaces, "numElevAnnotationDecPlaces");
			this.numElevAnnotationDecPlaces.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
			this.numElevAnnotationDecPlaces.Name = "numElevAnnotationDecPlaces";
			this.numElevAnnotationDecPlaces.Value = new decimal(new int[] { 2, 0, 0, 0 });
			componentResourceManager.ApplyResources(this.label33, "label33");
			this.label33.Name = "label33";
			this.cboElevAnnotationTxStyle.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboElevAnnotationTxStyle.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboElevAnnotationTxStyle, "cboElevAnnotationTxStyle");
			this.cboElevAnnotationTxStyle.Name = "cboElevAnnotationTxStyle";
			this.cboElevAnnotationTxStyle.Sorted = true;
			componentResourceManager.ApplyResources(this.label38, "label38");
			this.label38.Name = "label38";
			this.cboElevAnnotationTxLayer.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboElevAnnotationTxLayer, "cboElevAnnotationTxLayer");
			this.cboElevAnnotationTxLayer.Name = "cboElevAnnotationTxLayer";
			this.cboElevAnnotationTxLayer.Sorted = true;
			componentResourceManager.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			componentResourceManager.ApplyResources(this.lblElevAnnotationTxSizeUnits, "lblElevAnnotationTxSizeUnits");
			this.lblElevAnnotationTxSizeUnits.Name = "lblElevAnnotationTxSizeUnits";
			componentResourceManager.ApplyResources(this.label45, "label45");
			this.label45.Name = "label45";
			this.groupBox15.Controls.Add(this.label54);
			this.groupBox15.Controls.Add(this.cboElevAnnotationLineLayer);
			this.groupBox15.Controls.Add(this.label56);
			this.groupBox15.Controls.Add(this.cboElevAnnotationLineColor);
			componentResourceManager.ApplyResources(this.groupBox15, "groupBox15");
			this.groupBox15.Name = "groupBox15";
			this.groupBox15.TabStop = false;
			componentResourceManager.ApplyResources(this.label54, "label54");
			this.label54.Name = "label54";
			this.cboElevAnnotationLineLayer.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboElevAnnotationLineLayer, "cboElevAnnotationLineLayer");
			this.cboElevAnnotationLineLayer.Name = "cboElevAnnotationLineLayer";
			this.cboElevAnnotationLineLayer.Sorted = true;
			componentResourceManager.ApplyResources(this.label56, "label56");
			this.label56.Name = "label56";
			this.tabPage8.Controls.Add(this.chkbAnnotateProfileVScale);
			this.tabPage8.Controls.Add(this.chkbAnnotateProfileHScale);
			this.tabPage8.Controls.Add(this.groupBox12);
			componentResourceManager.ApplyResources(this.tabPage8, "tabPage8");
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.chkbAnnotateProfileVScale, "chkbAnnotateProfileVScale");
			this.chkbAnnotateProfileVScale.Checked = true;
			this.chkbAnnotateProfileVScale.CheckState = CheckState.Checked;
			this.chkbAnnotateProfileVScale.Name = "chkbAnnotateProfileVScale";
			this.chkbAnnotateProfileVScale.UseVisualStyleBackColor = true;
			componentResourceManager.ApplyResources(this.chkbAnnotateProfileHScale, "chkbAnnotateProfileHScale");
			this.chkbAnnotateProfileHScale.Checked = true;
			this.chkbAnnotateProfileHScale.CheckState = CheckState.Checked;
			this.chkbAnnotateProfileHScale.Name = "chkbAnnotateProfileHScale";
			this.chkbAnnotateProfileHScale.UseVisualStyleBackColor = true;
			this.groupBox12.Controls.Add(this.txbProfileVScaleTxPrefix);
			this.groupBox12.Controls.Add(this.label53);
			this.groupBox12.Controls.Add(this.txbProfileHScaleTxPrefix);
			this.groupBox12.Controls.Add(this.label51);
			this.groupBox12.Controls.Add(this.ntxbProfileHScaleTxSize);
			this.groupBox12.Controls.Add(this.label5);
			this.groupBox12.Controls.Add(this.cboProfileHScaleTxStyle);
			this.groupBox12.Controls.Add(this.label23);
			this.groupBox12.Controls.Add(this.cboProfileHScaleTxLayer);
			this.groupBox12.Controls.Add(this.label25);
			this.groupBox12.Controls.Add(this.cboProfileHScaleTxColor);
			this.groupBox12.Controls.Add(this.lblProfileHScaleTxSizeUnits);
			this.groupBox12.Controls.Add(this.label29);
			componentResourceManager.ApplyResources(this.groupBox12, "groupBox12");
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.TabStop = false;
			componentResourceManager.ApplyResources(this.txbProfileVScaleTxPrefix, "txbProfileVScaleTxPrefix");
			this.txbProfileVScaleTxPrefix.Name = "txbProfileVScaleTxPrefix";
			componentResourceManager.ApplyResources(this.label53, "label53");
			this.label53.Name = "label53";
			componentResourceManager.ApplyResources(this.txbProfileHScaleTxPrefix, "txbProfileHScaleTxPrefix");
			this.txbProfileHScaleTxPrefix.Name = "txbProfileHScaleTxPrefix";
			componentResourceManager.ApplyResources(this.label51, "label51");
			this.label51.Name = "label51";
			componentResourceManager.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			this.cboProfileHScaleTxStyle.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboProfileHScaleTxStyle.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboProfileHScaleTxStyle, "cboProfileHScaleTxStyle");
			this.cboProfileHScaleTxStyle.Name = "cboProfileHScaleTxStyle";
			this.cboProfileHScaleTxStyle.Sorted = true;
			componentResourceManager.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			this.cboProfileHScaleTxLayer.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboProfileHScaleTxLayer, "cboProfileHScaleTxLayer");
			this.cboProfileHScaleTxLayer.Name = "cboProfileHScaleTxLayer";
			this.cboProfileHScaleTxLayer.Sorted = true;
			componentResourceManager.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			componentResourceManager.ApplyResources(this.lblProfileHScaleTxSizeUnits, "lblProfileHScaleTxSizeUnits");
			this.lblProfileHScaleTxSizeUnits.Name = "lblProfileHScaleTxSizeUnits";
			componentResourceManager.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			componentResourceManager.ApplyResources(this.btnAccept, "btnAccept");
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			componentResourceManager.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			componentResourceManager.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			this.ntxbInitialStation.AllowNegative = false;
			this.ntxbInitialStation.AllowZero = true;
			this.ntxbInitialStation.DecimalPlaces = 2;
			this.ntxbInitialStation.DoubleVal = 0.0;
			componentResourceManager.ApplyResources(this.ntxbInitialStation, "ntxbInitialStation");
			this.ntxbInitialStation.Name = "ntxbInitialStation";
			this.ntxbInitialStation.UnitsFeet = true;
			this.cboProfileColor.AcColor = Color.Empty;
			this.cboProfileColor.ColorIndex = 0;
			this.cboProfileColor.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboProfileColor.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboProfileColor.DropDownWidth = 80;
			this.cboProfileColor.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboProfileColor, "cboProfileColor");
			this.cboProfileColor.Name = "cboProfileColor";
			this.ntxbProfileVScale.AllowNegative = false;
			this.ntxbProfileVScale.AllowZero = false;
			this.ntxbProfileVScale.DecimalPlaces = 3;
			this.ntxbProfileVScale.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.ntxbProfileVScale.DoubleValue = 1.0;
			this.ntxbProfileVScale.IntValue = 1;
			componentResourceManager.ApplyResources(this.ntxbProfileVScale, "ntxbProfileVScale");
			this.ntxbProfileVScale.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbProfileVScale.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbProfileVScale.Name = "ntxbProfileVScale";
			this.ntxbProfileVScale.NumberFormat = "0.000";
			this.ntxbProfileVScale.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbProfileVScale_EnterKeyPressed);
			this.ntxbProfileVScaleEquals.AllowNegative = false;
			this.ntxbProfileVScaleEquals.AllowZero = false;
			this.ntxbProfileVScaleEquals.DecimalPlaces = 3;
			this.ntxbProfileVScaleEquals.DecimalValue = new decimal(new int[] { 20, 0, 0, 0 });
			this.ntxbProfileVScaleEquals.DoubleValue = 20.0;
			this.ntxbProfileVScaleEquals.IntValue = 20;
			componentResourceManager.ApplyResources(this.ntxbProfileVScaleEquals, "ntxbProfileVScaleEquals");
			this.ntxbProfileVScaleEquals.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbProfileVScaleEquals.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbProfileVScaleEquals.Name = "ntxbProfileVScaleEquals";
			this.ntxbProfileVScaleEquals.NumberFormat = "0.000";
			this.ntxbProfileHScale.AllowNegative = false;
			this.ntxbProfileHScale.AllowZero = false;
			this.ntxbProfileHScale.DecimalPlaces = 3;
			this.ntxbProfileHScale.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.ntxbProfileHScale.DoubleValue = 1.0;
			this.ntxbProfileHScale.IntValue = 1;
			componentResourceManager.ApplyResources(this.ntxbProfileHScale, "ntxbProfileHScale");
			this.ntxbProfileHScale.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbProfileHScale.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbProfileHScale.Name = "ntxbProfileHScale";
			this.ntxbProfileHScale.NumberFormat = "0.000";
			this.ntxbProfileHScale.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbProfileHScale_EnterKeyPressed);
			this.ntxbProfileHScaleEquals.AllowNegative = false;
			this.ntxbProfileHScaleEquals.AllowZero = false;
			this.ntxbProfileHScaleEquals.DecimalPlaces = 3;
			this.ntxbProfileHScaleEquals.DecimalValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.ntxbProfileHScaleEquals.DoubleValue = 100.0;
			this.ntxbProfileHScaleEquals.IntValue = 100;
			componentResourceManager.ApplyResources(this.ntxbProfileHScaleEquals, "ntxbProfileHScaleEquals");
			this.ntxbProfileHScaleEquals.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbProfileHScaleEquals.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbProfileHScaleEquals.Name = "ntxbProfileHScaleEquals";
			this.ntxbProfileHScaleEquals.NumberFormat = "0.000";
			this.ntxbProfileHScaleEquals.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbProfileHScaleEquals_EnterKeyPressed);
			this.ntxbStationTextSize.AllowNegative = false;
			this.ntxbStationTextSize.AllowZero = false;
			this.ntxbStationTextSize.DecimalPlaces = 3;
			this.ntxbStationTextSize.DecimalValue = new decimal(new int[] { 1875, 0, 0, 262144 });
			this.ntxbStationTextSize.DoubleValue = 0.1875;
			this.ntxbStationTextSize.IntValue = 0;
			componentResourceManager.ApplyResources(this.ntxbStationTextSize, "ntxbStationTextSize");
			this.ntxbStationTextSize.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbStationTextSize.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbStationTextSize.Name = "ntxbStationTextSize";
			this.ntxbStationTextSize.NumberFormat = "0.000";
			this.cboStationTextColor.AcColor = Color.Empty;
			this.cboStationTextColor.ColorIndex = 0;
			this.cboStationTextColor.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboStationTextColor.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboStationTextColor.DropDownWidth = 80;
			this.cboStationTextColor.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboStationTextColor, "cboStationTextColor");
			this.cboStationTextColor.Name = "cboStationTextColor";
			this.ntxbDistBetweenStationText.AllowNegative = false;
			this.ntxbDistBetweenStationText.AllowZero = false;
			this.ntxbDistBetweenStationText.DecimalPlaces = 0;
			this.ntxbDistBetweenStationText.DecimalValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.ntxbDistBetweenStationText.DoubleValue = 100.0;
			this.ntxbDistBetweenStationText.Format = "0";
			this.ntxbDistBetweenStationText.IntValue = 100;
			componentResourceManager.ApplyResources(this.ntxbDistBetweenStationText, "ntxbDistBetweenStationText");
			this.ntxbDistBetweenStationText.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbDistBetweenStationText.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbDistBetweenStationText.Name = "ntxbDistBetweenStationText";
			this.ntxbDistBetweenStationText.ValidNumber = false;
			this.ntxbDistBetweenStationText.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbDistBetweenStationText_EnterKeyPressed);
			this.ntxbElevationTextSize.AllowNegative = false;
			this.ntxbElevationTextSize.AllowZero = false;
			this.ntxbElevationTextSize.DecimalPlaces = 3;
			this.ntxbElevationTextSize.DecimalValue = new decimal(new int[] { 1875, 0, 0, 262144 });
			this.ntxbElevationTextSize.DoubleValue = 0.1875;
			this.ntxbElevationTextSize.IntValue = 0;
			componentResourceManager.ApplyResources(this.ntxbElevationTextSize, "ntxbElevationTextSize");
			this.ntxbElevationTextSize.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbElevationTextSize.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbElevationTextSize.Name = "ntxbElevationTextSize";
			this.ntxbElevationTextSize.NumberFormat = "0.000";
			this.cboElevationTextColor.AcColor = Color.Empty;
			this.cboElevationTextColor.ColorIndex = 0;
			this.cboElevationTextColor.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboElevationTextColor.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboElevationTextColor.DropDownWidth = 80;
			this.cboElevationTextColor.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboElevationTextColor, "cboElevationTextColor");
			this.cboElevationTextColor.Name = "cboElevationTextColor";
			this.ntxbDistBetweenElevationText.AllowNegative = false;
			this.ntxbDistBetweenElevationText.AllowZero = false;
			this.ntxbDistBetweenElevationText.DecimalPlaces = 0;
			this.ntxbDistBetweenElevationText.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.ntxbDistBetweenElevationText.DoubleValue = 1.0;
			this.ntxbDistBetweenElevationText.Format = "0";
			this.ntxbDistBetweenElevationText.IntValue = 1;
			componentResourceManager.ApplyResources(this.ntxbDistBetweenElevationText, "ntxbDistBetweenElevationText");
			this.ntxbDistBetweenElevationText.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbDistBetweenElevationText.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbDistBetweenElevationText.Name = "ntxbDistBetweenElevationText";
			this.ntxbDistBetweenElevationText.ValidNumber = false;
			this.ntxbDistBetweenElevationText.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbDistBetweenElevationText_EnterKeyPressed);
			this.cboGridFrameColor.AcColor = Color.Empty;
			this.cboGridFrameColor.ColorIndex = 0;
			this.cboGridFrameColor.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboGridFrameColor.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboGridFrameColor.DropDownWidth = 80;
			this.cboGridFrameColor.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboGridFrameColor, "cboGridFrameColor");
			this.cboGridFrameColor.Name = "cboGridFrameColor";
			this.cboGridLinesColor.AcColor = Color.Empty;
			this.cboGridLinesColor.ColorIndex = 0;
			this.cboGridLinesColor.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboGridLinesColor.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboGridLinesColor.DropDownWidth = 80;
			this.cboGridLinesColor.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboGridLinesColor, "cboGridLinesColor");
			this.cboGridLinesColor.Name = "cboGridLinesColor";
			this.ntxbGridPaddingBottom.AllowNegative = false;
			this.ntxbGridPaddingBottom.AllowZero = true;
			this.ntxbGridPaddingBottom.DecimalPlaces = 0;
			this.ntxbGridPaddingBottom.DecimalValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.ntxbGridPaddingBottom.DoubleValue = 10.0;
			this.ntxbGridPaddingBottom.Format = "0";
			this.ntxbGridPaddingBottom.IntValue = 10;
			componentResourceManager.ApplyResources(this.ntxbGridPaddingBottom, "ntxbGridPaddingBottom");
			this.ntxbGridPaddingBottom.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbGridPaddingBottom.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbGridPaddingBottom.Name = "ntxbGridPaddingBottom";
			this.ntxbGridPaddingBottom.ValidNumber = false;
			this.ntxbGridPaddingRight.AllowNegative = false;
			this.ntxbGridPaddingRight.AllowZero = true;
			this.ntxbGridPaddingRight.DecimalPlaces = 0;
			this.ntxbGridPaddingRight.DecimalValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.ntxbGridPaddingRight.DoubleValue = 10.0;
			this.ntxbGridPaddingRight.Format = "0";
			this.ntxbGridPaddingRight.IntValue = 10;
			componentResourceManager.ApplyResources(this.ntxbGridPaddingRight, "ntxbGridPaddingRight");
			this.ntxbGridPaddingRight.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbGridPaddingRight.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbGridPaddingRight.Name = "ntxbGridPaddingRight";
			this.ntxbGridPaddingRight.ValidNumber = false;
			this.ntxbGridPaddingRight.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbGridPaddingRight_EnterKeyPressed);
			this.ntxbGridPaddingTop.AllowNegative = false;
			this.ntxbGridPaddingTop.AllowZero = true;
			this.ntxbGridPaddingTop.DecimalPlaces = 0;
			this.ntxbGridPaddingTop.DecimalValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.ntxbGridPaddingTop.DoubleValue = 10.0;
			this.ntxbGridPaddingTop.Format = "0";
			this.ntxbGridPaddingTop.IntValue = 10;
			componentResourceManager.ApplyResources(this.ntxbGridPaddingTop, "ntxbGridPaddingTop");
			this.ntxbGridPaddingTop.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbGridPaddingTop.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbGridPaddingTop.Name = "ntxbGridPaddingTop";
			this.ntxbGridPaddingTop.ValidNumber = false;
			this.ntxbGridPaddingTop.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbGridPaddingTop_EnterKeyPressed);
			this.ntxbGridPaddingLeft.AllowNegative = false;
			this.ntxbGridPaddingLeft.AllowZero = true;
			this.ntxbGridPaddingLeft.DecimalPlaces = 0;
			this.ntxbGridPaddingLeft.DecimalValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.ntxbGridPaddingLeft.DoubleValue = 10.0;
			this.ntxbGridPaddingLeft.Format = "0";
			this.ntxbGridPaddingLeft.IntValue = 10;
			componentResourceManager.ApplyResources(this.ntxbGridPaddingLeft, "ntxbGridPaddingLeft");
			this.ntxbGridPaddingLeft.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbGridPaddingLeft.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbGridPaddingLeft.Name = "ntxbGridPaddingLeft";
			this.ntxbGridPaddingLeft.ValidNumber = false;
			this.ntxbGridPaddingLeft.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbGridPaddingLeft_EnterKeyPressed);
			this.ntxbHorzLinesSpacing.AllowNegative = false;
			this.ntxbHorzLinesSpacing.AllowZero = false;
			this.ntxbHorzLinesSpacing.DecimalPlaces = 0;
			this.ntxbHorzLinesSpacing.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.ntxbHorzLinesSpacing.DoubleValue = 1.0;
			this.ntxbHorzLinesSpacing.Format = "0";
			this.ntxbHorzLinesSpacing.IntValue = 1;
			componentResourceManager.ApplyResources(this.ntxbHorzLinesSpacing, "ntxbHorzLinesSpacing");
			this.ntxbHorzLinesSpacing.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbHorzLinesSpacing.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbHorzLinesSpacing.Name = "ntxbHorzLinesSpacing";
			this.ntxbHorzLinesSpacing.ValidNumber = false;
			this.ntxbVertLinesSpacing.AllowNegative = false;
			this.ntxbVertLinesSpacing.AllowZero = false;
			this.ntxbVertLinesSpacing.DecimalPlaces = 0;
			this.ntxbVertLinesSpacing.DecimalValue = new decimal(new int[] { 10, 0, 0, 0 });
			this.ntxbVertLinesSpacing.DoubleValue = 10.0;
			this.ntxbVertLinesSpacing.Format = "0";
			this.ntxbVertLinesSpacing.IntValue = 10;
			componentResourceManager.ApplyResources(this.ntxbVertLinesSpacing, "ntxbVertLinesSpacing");
			this.ntxbVertLinesSpacing.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbVertLinesSpacing.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbVertLinesSpacing.Name = "ntxbVertLinesSpacing";
			this.ntxbVertLinesSpacing.ValidNumber = false;
			this.ntxbVertLinesSpacing.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbVertLinesSpacing_EnterKeyPressed);
			this.ntxbPlanViewScale.AllowNegative = false;
			this.ntxbPlanViewScale.AllowZero = false;
			this.ntxbPlanViewScale.DecimalPlaces = 3;
			this.ntxbPlanViewScale.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.ntxbPlanViewScale.DoubleValue = 1.0;
			this.ntxbPlanViewScale.IntValue = 1;
			componentResourceManager.ApplyResources(this.ntxbPlanViewScale, "ntxbPlanViewScale");
			this.ntxbPlanViewScale.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbPlanViewScale.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbPlanViewScale.Name = "ntxbPlanViewScale";
			this.ntxbPlanViewScale.NumberFormat = "0.000";
			this.ntxbPlanViewScaleEquals.AllowNegative = false;
			this.ntxbPlanViewScaleEquals.AllowZero = false;
			this.ntxbPlanViewScaleEquals.DecimalPlaces = 3;
			this.ntxbPlanViewScaleEquals.DecimalValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.ntxbPlanViewScaleEquals.DoubleValue = 100.0;
			this.ntxbPlanViewScaleEquals.IntValue = 100;
			componentResourceManager.ApplyResources(this.ntxbPlanViewScaleEquals, "ntxbPlanViewScaleEquals");
			this.ntxbPlanViewScaleEquals.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbPlanViewScaleEquals.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbPlanViewScaleEquals.Name = "ntxbPlanViewScaleEquals";
			this.ntxbPlanViewScaleEquals.NumberFormat = "0.000";
			this.ntxbStaLineTextSize.AllowNegative = false;
			this.ntxbStaLineTextSize.AllowZero = false;
			this.ntxbStaLineTextSize.DecimalPlaces = 3;
			this.ntxbStaLineTextSize.DecimalValue = new decimal(new int[] { 1875, 0, 0, 262144 });
			this.ntxbStaLineTextSize.DoubleValue = 0.1875;
			this.ntxbStaLineTextSize.IntValue = 0;
			componentResourceManager.ApplyResources(this.ntxbStaLineTextSize, "ntxbStaLineTextSize");
			this.ntxbStaLineTextSize.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbStaLineTextSize.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbStaLineTextSize.Name = "ntxbStaLineTextSize";
			this.ntxbStaLineTextSize.NumberFormat = "0.000";
			this.cboStaLineTextColor.AcColor = Color.Empty;
			this.cboStaLineTextColor.ColorIndex = 0;
			this.cboStaLineTextColor.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboStaLineTextColor.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboStaLineTextColor.DropDownWidth = 80;
			this.cboStaLineTextColor.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboStaLineTextColor, "cboStaLineTextColor");
			this.cboStaLineTextColor.Name = "cboStaLineTextColor";
			this.ntxbStaLineOffsetDistLeft.AllowNegative = false;
			this.ntxbStaLineOffsetDistLeft.AllowZero = false;
			this.ntxbStaLineOffsetDistLeft.DecimalPlaces = 3;
			this.ntxbStaLineOffsetDistLeft.DecimalValue = new decimal(new int[] { 5, 0, 0, 0 });
			this.ntxbStaLineOffsetDistLeft.DoubleValue = 5.0;
			this.ntxbStaLineOffsetDistLeft.IntValue = 5;
			componentResourceManager.ApplyResources(this.ntxbStaLineOffsetDistLeft, "ntxbStaLineOffsetDistLeft");
			this.ntxbStaLineOffsetDistLeft.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbStaLineOffsetDistLeft.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbStaLineOffsetDistLeft.Name = "ntxbStaLineOffsetDistLeft";
			this.ntxbStaLineOffsetDistLeft.NumberFormat = "0.000";
			this.ntxbStaLineOffsetDistRight.AllowNegative = false;
			this.ntxbStaLineOffsetDistRight.AllowZero = false;
			this.ntxbStaLineOffsetDistRight.DecimalPlaces = 3;
			this.ntxbStaLineOffsetDistRight.DecimalValue = new decimal(new int[] { 5, 0, 0, 0 });
			this.ntxbStaLineOffsetDistRight.DoubleValue = 5.0;
			this.ntxbStaLineOffsetDistRight.IntValue = 5;
			componentResourceManager.ApplyResources(this.ntxbStaLineOffsetDistRight, "ntxbStaLineOffsetDistRight");
			this.ntxbStaLineOffsetDistRight.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbStaLineOffsetDistRight.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbStaLineOffsetDistRight.Name = "ntxbStaLineOffsetDistRight";
			this.ntxbStaLineOffsetDistRight.NumberFormat = "0.000";
			this.cboStationLineColor.AcColor = Color.Empty;
			this.cboStationLineColor.ColorIndex = 0;
			this.cboStationLineColor.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboStationLineColor.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboStationLineColor.DropDownWidth = 80;
			this.cboStationLineColor.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboStationLineColor, "cboStationLineColor");
			this.cboStationLineColor.Name = "cboStationLineColor";
			this.ntxbProfileNameTxSize.AllowNegative = false;
			this.ntxbProfileNameTxSize.AllowZero = false;
			this.ntxbProfileNameTxSize.DecimalPlaces = 3;
			this.ntxbProfileNameTxSize.DecimalValue = new decimal(new int[] { 5, 0, 0, 65536 });
			this.ntxbProfileNameTxSize.DoubleValue = 0.5;
			this.ntxbProfileNameTxSize.IntValue = 0;
			componentResourceManager.ApplyResources(this.ntxbProfileNameTxSize, "ntxbProfileNameTxSize");
			this.ntxbProfileNameTxSize.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbProfileNameTxSize.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbProfileNameTxSize.Name = "ntxbProfileNameTxSize";
			this.ntxbProfileNameTxSize.NumberFormat = "0.000";
			this.cboProfileNameTxColor.AcColor = Color.Empty;
			this.cboProfileNameTxColor.ColorIndex = 0;
			this.cboProfileNameTxColor.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboProfileNameTxColor.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboProfileNameTxColor.DropDownWidth = 80;
			this.cboProfileNameTxColor.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboProfileNameTxColor, "cboProfileNameTxColor");
			this.cboProfileNameTxColor.Name = "cboProfileNameTxColor";
			this.ntxbElevAnnotationTxSize.AllowNegative = false;
			this.ntxbElevAnnotationTxSize.AllowZero = false;
			this.ntxbElevAnnotationTxSize.DecimalPlaces = 3;
			this.ntxbElevAnnotationTxSize.DecimalValue = new decimal(new int[] { 1875, 0, 0, 262144 });
			this.ntxbElevAnnotationTxSize.DoubleValue = 0.1875;
			this.ntxbElevAnnotationTxSize.IntValue = 0;
			componentResourceManager.ApplyResources(this.ntxbElevAnnotationTxSize, "ntxbElevAnnotationTxSize");
			this.ntxbElevAnnotationTxSize.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbElevAnnotationTxSize.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbElevAnnotationTxSize.Name = "ntxbElevAnnotationTxSize";
			this.ntxbElevAnnotationTxSize.NumberFormat = "0.000";
			this.cboElevAnnotationTxColor.AcColor = Color.Empty;
			this.cboElevAnnotationTxColor.ColorIndex = 0;
			this.cboElevAnnotationTxColor.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboElevAnnotationTxColor.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboElevAnnotationTxColor.DropDownWidth = 80;
			this.cboElevAnnotationTxColor.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboElevAnnotationTxColor, "cboElevAnnotationTxColor");
			this.cboElevAnnotationTxColor.Name = "cboElevAnnotationTxColor";
			this.cboElevAnnotationLineColor.AcColor = Color.Empty;
			this.cboElevAnnotationLineColor.ColorIndex = 0;
			this.cboElevAnnotationLineColor.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboElevAnnotationLineColor.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboElevAnnotationLineColor.DropDownWidth = 80;
			this.cboElevAnnotationLineColor.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboElevAnnotationLineColor, "cboElevAnnotationLineColor");
			this.cboElevAnnotationLineColor.Name = "cboElevAnnotationLineColor";
			this.ntxbProfileHScaleTxSize.AllowNegative = false;
			this.ntxbProfileHScaleTxSize.AllowZero = false;
			this.ntxbProfileHScaleTxSize.DecimalPlaces = 3;
			this.ntxbProfileHScaleTxSize.DecimalValue = new decimal(new int[] { 25, 0, 0, 131072 });
			this.ntxbProfileHScaleTxSize.DoubleValue = 0.25;
			this.ntxbProfileHScaleTxSize.IntValue = 0;
			componentResourceManager.ApplyResources(this.ntxbProfileHScaleTxSize, "ntxbProfileHScaleTxSize");
			this.ntxbProfileHScaleTxSize.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
			this.ntxbProfileHScaleTxSize.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
			this.ntxbProfileHScaleTxSize.Name = "ntxbProfileHScaleTxSize";
			this.ntxbProfileHScaleTxSize.NumberFormat = "0.000";
			this.cboProfileHScaleTxColor.AcColor = Color.Empty;
			this.cboProfileHScaleTxColor.ColorIndex = 0;
			this.cboProfileHScaleTxColor.DrawMode = DrawMode.OwnerDrawFixed;
			this.cboProfileHScaleTxColor.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboProfileHScaleTxColor.DropDownWidth = 80;
			this.cboProfileHScaleTxColor.FormattingEnabled = true;
			componentResourceManager.ApplyResources(this.cboProfileHScaleTxColor, "cboProfileHScaleTxColor");
			this.cboProfileHScaleTxColor.Name = "cboProfileHScaleTxColor";
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.btnCancel;
			base.Controls.Add(this.button1);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnAccept);
			base.Controls.Add(this.tabControl1);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmProfile";
			base.ShowInTaskbar = false;
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.grpStationAnnotations.ResumeLayout(false);
			this.grpStationAnnotations.PerformLayout();
			((ISupportInitialize)this.numStationDecimalPlaces).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.grpElevationAnnotations.ResumeLayout(false);
			this.grpElevationAnnotations.PerformLayout();
			((ISupportInitialize)this.numElevationDecimalPlaces).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.grpGrid.ResumeLayout(false);
			this.grpGrid.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.groupBox16.ResumeLayout(false);
			this.groupBox16.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			((ISupportInitialize)this.numStaLineTextDecimalPlaces).EndInit();
			this.groupBox8.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			((ISupportInitialize)this.numElevAnnotationDecPlaces).EndInit();
			this.groupBox15.ResumeLayout(false);
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			base.ResumeLayout(false);
		}

		private TabControl tabControl1;

		private TabPage tabPage1;

		/// <summary>
		/// Starts at 0 with two decimal places and feet units. Zero is accepted but negatives are
		/// not.
		/// </summary>
		private StationTextBox ntxbInitialStation;

		/// <summary>
		/// Starts checked.
		/// </summary>
		private CheckBox chkbUpdateExistingProfile;

		/// <summary>
		/// Has a Click handler wired to label21_Click.
		/// </summary>
		private Label label21;

		private AcColorComboBox cboProfileColor;

		private ComboBox cboProfileLayer;

		private Label label22;

		private GroupBox groupBox3;

		/// <summary>
		/// Paired with the Equals box below. It starts at 1 against 20, while the horizontal and
		/// plan-view pairs start at 1 against 100.
		/// </summary>
		private AcNumericFBox ntxbProfileVScale;

		private AcNumericFBox ntxbProfileVScaleEquals;

		private Label lblProfileVScaleUnit;

		private Label lblProfileVScale;

		private GroupBox groupBox2;

		private AcNumericFBox ntxbProfileHScale;

		private AcNumericFBox ntxbProfileHScaleEquals;

		private Label lblProfileHScaleUnit;

		private Label lblProfileHScale;

		private GroupBox groupBox1;

		/// <summary>
		/// Only this radio button has a CheckedChanged handler. It shares groupBox1 with the feet
		/// button, so switching either way changes this button's state and raises the handler. Feet
		/// is checked at start.
		/// </summary>
		private RadioButton rbtnProfileUnitsMeters;

		private RadioButton rbtnProfileUnitsFeet;

		private Label label2;

		private TabPage tabPage2;

		/// <summary>
		/// Starts checked and raises chkbAnnotateStations_CheckedChanged when toggled. The same
		/// applies to chkbAnnotateElevations and chkbDrawGrid with their own handlers.
		/// </summary>
		private CheckBox chkbAnnotateStations;

		private GroupBox grpStationAnnotations;

		private AcNumericFBox ntxbStationTextSize;

		private Label label4;

		/// <summary>
		/// Allows 0 to 16 decimal places and starts at 0. The other decimal-place spinners share
		/// the same range, except numElevAnnotationDecPlaces, which starts at 2.
		/// </summary>
		private NumericUpDown numStationDecimalPlaces;

		private Label label13;

		private AcColorComboBox cboStationTextColor;

		/// <summary>
		/// Whole numbers only ("0" format), with zero rejected. It defaults to 100, while the
		/// elevation counterpart defaults to 1.
		/// </summary>
		private NumericTextBox ntxbDistBetweenStationText;

		private ComboBox cboStationTextStyle;

		private Label label12;

		private ComboBox cboStationTextLayer;

		private Label label11;

		private Label lblStationTextSizeUnits;

		private Label label9;

		private Label lblStationDistBetweenTextUnits;

		private Label label8;

		private GroupBox groupBox6;

		private RadioButton rbtnStationTextHorz;

		private RadioButton rbtnStationTextVert;

		private GroupBox groupBox5;

		private RadioButton rbtnStationFormatChainage;

		private RadioButton rbtnStationFormatDistance;

		private TabPage tabPage3;

		private CheckBox chkbAnnotateElevations;

		private GroupBox grpElevationAnnotations;

		private AcNumericFBox ntxbElevationTextSize;

		private Label label3;

		private NumericUpDown numElevationDecimalPlaces;

		private Label label14;

		private AcColorComboBox cboElevationTextColor;

		private NumericTextBox ntxbDistBetweenElevationText;

		private ComboBox cboElevationTextStyle;

		private Label label15;

		private ComboBox cboElevationTextLayer;

		private Label label16;

		private Label lblElevationTextSizeUnits;

		private Label label18;

		private Label lblElevationDistBetweenTextUnits;

		private Label label20;

		private GroupBox groupBox7;

		private RadioButton rbtnElevationTextHorz;

		private RadioButton rbtnElevationTextVert;

		private TabPage tabPage4;

		private CheckBox chkbDrawGrid;

		private GroupBox grpGrid;

		private Label label37;

		private ComboBox cboGridLinesLayer;

		private Label label36;

		private Label label35;

		private GroupBox groupBox9;

		/// <summary>
		/// The four padding boxes accept zero and default to 10. The two line-spacing boxes reject
		/// zero; horizontal spacing defaults to 1 and vertical to 10.
		/// </summary>
		private NumericTextBox ntxbGridPaddingBottom;

		private Label label32;

		private NumericTextBox ntxbGridPaddingRight;

		private Label lblGridPaddingBottomUnit;

		private Label label34;

		private NumericTextBox ntxbGridPaddingTop;

		private Label lblGridPaddingRightUnit;

		private Label label30;

		private NumericTextBox ntxbGridPaddingLeft;

		private Label lblGridPaddingTopUnit;

		private Label label27;

		private NumericTextBox ntxbHorzLinesSpacing;

		private Label lblGridPaddingLeftUnit;

		private Label label26;

		private NumericTextBox ntxbVertLinesSpacing;

		private AcColorComboBox cboGridFrameColor;

		private AcColorComboBox cboGridLinesColor;

		private Label lblGridHLinesSpacingUnit;

		private Label lblGridVLinesSpacingUnit;

		private Label label24;

		private TabPage tabPage5;

		private GroupBox groupBox16;

		private AcNumericFBox ntxbPlanViewScale;

		private AcNumericFBox ntxbPlanViewScaleEquals;

		private Label lblPlanViewScaleUnits;

		private Label lblPlanViewScaleEquals;

		private CheckBox chkDrawStationLines;

		private GroupBox groupBox11;

		private AcNumericFBox ntxbStaLineTextSize;

		private Label label43;

		private NumericUpDown numStaLineTextDecimalPlaces;

		private Label label44;

		private AcColorComboBox cboStaLineTextColor;

		private ComboBox cboStaLineTextStyle;

		private Label label49;

		private ComboBox cboStaLineTextLayer;

		private Label label50;

		private Label lblStaLineTextSizeUnit;

		private Label label52;

		private GroupBox groupBox8;

		private GroupBox groupBox10;

		private AcNumericFBox ntxbStaLineOffsetDistLeft;

		private Label label55;

		private AcNumericFBox ntxbStaLineOffsetDistRight;

		private Label lblStaLineOffsetDistLefttUnit;

		private Label lblStaLineOffsetDistRightUnit;

		private Label label48;

		private AcColorComboBox cboStationLineColor;

		private Label label41;

		private ComboBox cboStationLineLayer;

		private Label label42;

		private TabPage tabPage6;

		private GroupBox groupBox4;

		private AcNumericFBox ntxbProfileNameTxSize;

		private Label label6;

		private AcColorComboBox cboProfileNameTxColor;

		private ComboBox cboProfileNameTxStyle;

		private Label label7;

		private ComboBox cboProfileNameTxLayer;

		private Label label10;

		private Label lblProfileNameTxSizeUnits;

		private Label label19;

		private TabPage tabPage7;

		private CheckBox chkbPlaceElevAnnotationsAtEachSta;

		private GroupBox groupBox14;

		/// <summary>
		/// The only text box with a TextChanged handler.
		/// </summary>
		private TextBox txbElevAnnotationTxSuffix;

		private Label label47;

		private TextBox txbElevAnnotationTxPrefix;

		private Label label46;

		private Label label31;

		private NumericUpDown numElevAnnotationDecPlaces;

		private AcNumericFBox ntxbElevAnnotationTxSize;

		private Label label33;

		private AcColorComboBox cboElevAnnotationTxColor;

		private ComboBox cboElevAnnotationTxStyle;

		private Label label38;

		private ComboBox cboElevAnnotationTxLayer;

		private Label label39;

		private Label lblElevAnnotationTxSizeUnits;

		private Label label45;

		private GroupBox groupBox15;

		private Label label54;

		private AcColorComboBox cboElevAnnotationLineColor;

		private ComboBox cboElevAnnotationLineLayer;

		private Label label56;

		private TabPage tabPage8;

		/// <summary>
		/// Declared among the tab-8 fields, but this group is placed on tabPage6 together with
		/// label1, txbProfileName and chkbAnnotateProfileName. Center is checked at start.
		/// </summary>
		private GroupBox groupBox13;

		private RadioButton rbtnProfileAnnotationTxRight;

		private RadioButton rbtnProfileAnnotationTxCenter;

		private RadioButton rbtnProfileAnnotationTxLeft;

		private Label label1;

		private TextBox txbProfileName;

		private CheckBox chkbAnnotateProfileName;

		private CheckBox chkbAnnotateProfileVScale;

		private CheckBox chkbAnnotateProfileHScale;

		/// <summary>
		/// Holds two prefix boxes, vertical and horizontal. It has only one set of size, style,
		/// layer and colour controls, and all of those are named for the horizontal scale.
		/// </summary>
		private GroupBox groupBox12;

		private TextBox txbProfileVScaleTxPrefix;

		private Label label53;

		private TextBox txbProfileHScaleTxPrefix;

		private Label label51;

		private Label label5;

		private AcNumericFBox ntxbProfileHScaleTxSize;

		private AcColorComboBox cboProfileHScaleTxColor;

		private ComboBox cboProfileHScaleTxStyle;

		private Label label23;

		private ComboBox cboProfileHScaleTxLayer;

		private Label label25;

		private Label lblProfileHScaleTxSizeUnits;

		private Label label29;

		private Button btnAccept;

		/// <summary>
		/// Its DialogResult is Cancel and it is the form's CancelButton. Pressing Escape or
		/// clicking it closes the dialog with Cancel after btnCancel_Click runs.
		/// </summary>
		private Button btnCancel;

		/// <summary>
		/// Has a Click handler wired to button1_Click and sits on the form next to the accept and
		/// cancel buttons.
		/// </summary>
		private Button button1;
	}
}
