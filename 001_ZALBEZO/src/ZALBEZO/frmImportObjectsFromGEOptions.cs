/*
 * Shows a modal, four-tab options dialog for importing polygons, routes and placemarks from a KML
 * source into a drawing, and turns the chosen options into one parenthesised, space-separated
 * string for the caller. The constructor fills the layer and style lists, applies translated
 * captions, restores the last saved choices from AppConfig.cfg, and sets up the UTM zone controls
 * from the stored EPSG code. The grid fields `_EPSG`, `_unitsPMName` and `_countryName` are shared
 * by the grid, zone and hemisphere handlers, and `lblGrid` shows them. On Accept the input is
 * validated, a KML file is chosen, and `frmKmlTree` lets the user pick nodes. If the user
 * confirms, the option string is built into `LispString`, the choices are saved, and the dialog
 * closes with OK.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml;

using AMS.Profile;

namespace ZALBEZO
{
	/// <summary>
	/// Callers read `LispString` only when `ShowDialog` returns OK. Only `AcceptButton_Click` sets
	/// the result to OK; the Cancel button and closing the window leave it unset.
	/// </summary>
	public class frmImportObjectsFromGEOptions : Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox grpFill;
		private System.Windows.Forms.CheckBox chkKeepFillColor;
		private System.Windows.Forms.CheckBox chkFillPolygon;
		private System.Windows.Forms.GroupBox grpLine;
		private System.Windows.Forms.CheckBox chkKeepOutlineColor;
		private System.Windows.Forms.CheckBox chkDrawOutline;
		private System.Windows.Forms.GroupBox grpPolyType;
		private System.Windows.Forms.CheckBox chkbVtxElevation;
		private System.Windows.Forms.RadioButton rbtnDraw3dPoly;
		private System.Windows.Forms.RadioButton rbtnDrawHeavyPoly;
		private System.Windows.Forms.RadioButton rbtnDrawLwPoly;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox grpImpData;
		private System.Windows.Forms.RadioButton rbtnImpDataFromGE;
		private System.Windows.Forms.RadioButton rbtnSelectKMLFile;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbtnUnitsFeet;
		private System.Windows.Forms.RadioButton rbtnUnitsMeters;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox grpCoordinateSystem;
		private System.Windows.Forms.CheckBox chkbPlacemarks;
		private System.Windows.Forms.CheckBox chkOpenPolygon;
		private System.Windows.Forms.CheckBox chkClosedPolygon;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox chkAnnotPMDesc;
		private System.Windows.Forms.CheckBox chkAnnotPMName;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton rbtnElevZero;
		private System.Windows.Forms.RadioButton rbtnElevAbs;
		private System.Windows.Forms.RadioButton rbtnElevTerrain;
		private AcColorComboBox cboPMTextColor;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cboPMTextLayer;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label12;
		private AcNumericFBox ntxbPMTextSize;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox cboPMTextStyle;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.ComboBox cboBlockLayer;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox8;
		private NumericTextBox ntxBlockScaleX;
		private System.Windows.Forms.Label label3;
		private NumericTextBox ntxBlockScaleY;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox groupBox7;
		private NumericTextBox ntxbBlockOffsetX;
		private System.Windows.Forms.Label label21;
		private NumericTextBox ntxbBlockOffsetY;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Button btnSelectBlock;
		private System.Windows.Forms.PictureBox pboxPMBlock;
		private System.Windows.Forms.Label lblBlockName;
		private System.Windows.Forms.Label label6;
		private AcColorComboBox cboBlockTextColor;
		private System.Windows.Forms.Button btnSelectGrid;
		private System.Windows.Forms.Label lblGrid;
		private System.Windows.Forms.NumericUpDown numUTMZone;
		private System.Windows.Forms.Button btnZoneUTMCalc;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.GroupBox grpHemisphere;
		private System.Windows.Forms.RadioButton rbtnSouthHem;
		private System.Windows.Forms.RadioButton rbtnNorthHem;

		/// <summary>
		/// Current EPSG code of the target grid. It is read from the profile, replaced by the grid
		/// picker, and rewritten by reference whenever the UTM zone or hemisphere changes. It is
		/// passed to `frmKmlTree`.
		/// </summary>
		private int	     _EPSG;
		/// <summary>
		/// Grid name shown after the country in `lblGrid`. It changes together with `_EPSG`.
		/// </summary>
		private string   _unitsPMName;	
		private string   _countryName;
		/// <summary>
		/// Backing store for `LispString`. `GetLispString` rebuilds it from scratch on each
		/// accepted import.
		/// </summary>
		private string   _lispStr;

		/// <summary>
		/// Host interface. It supplies the default KML file name and receives the chosen units in
		/// `CE_Units`.
		/// </summary>
		private Interface _appGE;

		/// <summary>
		/// The order of these calls matters. The combos are filled and set to the drawing's current
		/// layer and style first, so that `ReadProfilesValues` can replace those texts with saved
		/// ones. `InitializeComboBox` must run after `ReadProfilesValues`, because it depends on
		/// the `_EPSG` loaded there. If loading fails partway, the current layer and style and the
		/// designer defaults stay in place.
		/// </summary>
		public frmImportObjectsFromGEOptions(Interface appGE, string[] layers, string[] textStyles, string currentLayer, string currentStyle)
		{
			InitializeComponent();
			Functions.InitHelp();

			_appGE = appGE;
			//------Populate combobox with layers---------
			foreach (string lyr in layers)
			{
				// The same layer list serves both placemark text and blocks. Both combos are
				// sorted, so the order of insertion does not matter.
				cboPMTextLayer.Items.Add(lyr);
				cboBlockLayer.Items.Add(lyr);
			}
			// These combos accept typed text, so the current layer shows even if it is not in the
			// list.
			cboPMTextLayer.Text = currentLayer;
			cboBlockLayer.Text  = currentLayer;
			//------Populate combobox with text styles---------------
			foreach(string ts in textStyles)
			{
				cboPMTextStyle.Items.Add(ts);
			}
			// `cboPMTextStyle` is a DropDownList. Setting `Text` to a name that is not among the
			// items does not select anything.
			cboPMTextStyle.Text = currentStyle;
			SetLanguage();
			ReadProfilesValues();
			InitializeComboBox();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer-built layout. It sets the defaults used when no saved profile is loaded: all
		/// three object types checked, outline drawn, lightweight polylines, data from the Google
		/// Earth file, metres, elevation clamped to terrain, north hemisphere and UTM zone 14
		/// (range 1 to 60). Captions come from resources until `SetLanguage` replaces them.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportObjectsFromGEOptions));
            this.grpFill = new System.Windows.Forms.GroupBox();
            this.chkKeepFillColor = new System.Windows.Forms.CheckBox();
            this.chkDrawOutline = new System.Windows.Forms.CheckBox();
            this.chkFillPolygon = new System.Windows.Forms.CheckBox();
            this.grpLine = new System.Windows.Forms.GroupBox();
            this.chkKeepOutlineColor = new System.Windows.Forms.CheckBox();
            this.grpPolyType = new System.Windows.Forms.GroupBox();
            this.chkbVtxElevation = new System.Windows.Forms.CheckBox();
            this.rbtnDraw3dPoly = new System.Windows.Forms.RadioButton();
            this.rbtnDrawHeavyPoly = new System.Windows.Forms.RadioButton();
            this.rbtnDrawLwPoly = new System.Windows.Forms.RadioButton();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkbPlacemarks = new System.Windows.Forms.CheckBox();
            this.chkOpenPolygon = new System.Windows.Forms.CheckBox();
            this.chkClosedPolygon = new System.Windows.Forms.CheckBox();
            this.grpImpData = new System.Windows.Forms.GroupBox();
            this.rbtnSelectKMLFile = new System.Windows.Forms.RadioButton();
            this.rbtnImpDataFromGE = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnUnitsFeet = new System.Windows.Forms.RadioButton();
            this.rbtnUnitsMeters = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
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
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cboPMTextColor = new ZALBEZO.AcColorComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboPMTextLayer = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.ntxbPMTextSize = new ZALBEZO.AcNumericFBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chkAnnotPMDesc = new System.Windows.Forms.CheckBox();
            this.cboPMTextStyle = new System.Windows.Forms.ComboBox();
            this.chkAnnotPMName = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbtnElevZero = new System.Windows.Forms.RadioButton();
            this.rbtnElevAbs = new System.Windows.Forms.RadioButton();
            this.rbtnElevTerrain = new System.Windows.Forms.RadioButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.ntxBlockScaleX = new ZALBEZO.NumericTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ntxBlockScaleY = new ZALBEZO.NumericTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cboBlockTextColor = new ZALBEZO.AcColorComboBox();
            this.btnSelectBlock = new System.Windows.Forms.Button();
            this.pboxPMBlock = new System.Windows.Forms.PictureBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.ntxbBlockOffsetX = new ZALBEZO.NumericTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.ntxbBlockOffsetY = new ZALBEZO.NumericTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cboBlockLayer = new System.Windows.Forms.ComboBox();
            this.lblBlockName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.grpFill.SuspendLayout();
            this.grpLine.SuspendLayout();
            this.grpPolyType.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.grpImpData.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grpHemisphere.SuspendLayout();
            this.grpCoordinateSystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxPMBlock)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFill
            // 
            this.grpFill.Controls.Add(this.chkKeepFillColor);
            this.grpFill.Controls.Add(this.chkDrawOutline);
            this.grpFill.Controls.Add(this.chkFillPolygon);
            resources.ApplyResources(this.grpFill, "grpFill");
            this.grpFill.Name = "grpFill";
            this.grpFill.TabStop = false;
            // 
            // chkKeepFillColor
            // 
            resources.ApplyResources(this.chkKeepFillColor, "chkKeepFillColor");
            this.chkKeepFillColor.Name = "chkKeepFillColor";
            this.chkKeepFillColor.UseVisualStyleBackColor = true;
            // 
            // chkDrawOutline
            // 
            resources.ApplyResources(this.chkDrawOutline, "chkDrawOutline");
            this.chkDrawOutline.Checked = true;
            this.chkDrawOutline.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDrawOutline.Name = "chkDrawOutline";
            this.chkDrawOutline.UseVisualStyleBackColor = true;
            this.chkDrawOutline.CheckStateChanged += new System.EventHandler(this.chkDrawOutline_CheckStateChanged);
            // 
            // chkFillPolygon
            // 
            resources.ApplyResources(this.chkFillPolygon, "chkFillPolygon");
            this.chkFillPolygon.Name = "chkFillPolygon";
            this.chkFillPolygon.UseVisualStyleBackColor = true;
            this.chkFillPolygon.CheckedChanged += new System.EventHandler(this.chkFillPolygon_CheckedChanged);
            // 
            // grpLine
            // 
            this.grpLine.Controls.Add(this.chkKeepOutlineColor);
            resources.ApplyResources(this.grpLine, "grpLine");
            this.grpLine.Name = "grpLine";
            this.grpLine.TabStop = false;
            // 
            // chkKeepOutlineColor
            // 
            resources.ApplyResources(this.chkKeepOutlineColor, "chkKeepOutlineColor");
            this.chkKeepOutlineColor.Checked = true;
            this.chkKeepOutlineColor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKeepOutlineColor.Name = "chkKeepOutlineColor";
            this.chkKeepOutlineColor.UseVisualStyleBackColor = true;
            // 
            // grpPolyType
            // 
            this.grpPolyType.Controls.Add(this.chkbVtxElevation);
            this.grpPolyType.Controls.Add(this.rbtnDraw3dPoly);
            this.grpPolyType.Controls.Add(this.rbtnDrawHeavyPoly);
            this.grpPolyType.Controls.Add(this.rbtnDrawLwPoly);
            resources.ApplyResources(this.grpPolyType, "grpPolyType");
            this.grpPolyType.Name = "grpPolyType";
            this.grpPolyType.TabStop = false;
            // 
            // chkbVtxElevation
            // 
            resources.ApplyResources(this.chkbVtxElevation, "chkbVtxElevation");
            this.chkbVtxElevation.Name = "chkbVtxElevation";
            this.chkbVtxElevation.UseVisualStyleBackColor = true;
            // 
            // rbtnDraw3dPoly
            // 
            resources.ApplyResources(this.rbtnDraw3dPoly, "rbtnDraw3dPoly");
            this.rbtnDraw3dPoly.Name = "rbtnDraw3dPoly";
            this.rbtnDraw3dPoly.UseVisualStyleBackColor = true;
            this.rbtnDraw3dPoly.CheckedChanged += new System.EventHandler(this.rbtnDraw3dPoly_CheckedChanged);
            // 
            // rbtnDrawHeavyPoly
            // 
            resources.ApplyResources(this.rbtnDrawHeavyPoly, "rbtnDrawHeavyPoly");
            this.rbtnDrawHeavyPoly.Name = "rbtnDrawHeavyPoly";
            this.rbtnDrawHeavyPoly.UseVisualStyleBackColor = true;
            // 
            // rbtnDrawLwPoly
            // 
            resources.ApplyResources(this.rbtnDrawLwPoly, "rbtnDrawLwPoly");
            this.rbtnDrawLwPoly.Checked = true;
            this.rbtnDrawLwPoly.Name = "rbtnDrawLwPoly";
            this.rbtnDrawLwPoly.TabStop = true;
            this.rbtnDrawLwPoly.UseVisualStyleBackColor = true;
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.AcceptButton_Click);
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
            this.btnHelp.Click += new System.EventHandler(this.HelpButton_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkbPlacemarks);
            this.groupBox4.Controls.Add(this.chkOpenPolygon);
            this.groupBox4.Controls.Add(this.chkClosedPolygon);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // chkbPlacemarks
            // 
            resources.ApplyResources(this.chkbPlacemarks, "chkbPlacemarks");
            this.chkbPlacemarks.Checked = true;
            this.chkbPlacemarks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbPlacemarks.Name = "chkbPlacemarks";
            this.chkbPlacemarks.UseVisualStyleBackColor = true;
            // 
            // chkOpenPolygon
            // 
            resources.ApplyResources(this.chkOpenPolygon, "chkOpenPolygon");
            this.chkOpenPolygon.Checked = true;
            this.chkOpenPolygon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOpenPolygon.Name = "chkOpenPolygon";
            this.chkOpenPolygon.UseVisualStyleBackColor = true;
            // 
            // chkClosedPolygon
            // 
            resources.ApplyResources(this.chkClosedPolygon, "chkClosedPolygon");
            this.chkClosedPolygon.Checked = true;
            this.chkClosedPolygon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClosedPolygon.Name = "chkClosedPolygon";
            this.chkClosedPolygon.UseVisualStyleBackColor = true;
            // 
            // grpImpData
            // 
            this.grpImpData.Controls.Add(this.rbtnSelectKMLFile);
            this.grpImpData.Controls.Add(this.rbtnImpDataFromGE);
            resources.ApplyResources(this.grpImpData, "grpImpData");
            this.grpImpData.Name = "grpImpData";
            this.grpImpData.TabStop = false;
            // 
            // rbtnSelectKMLFile
            // 
            resources.ApplyResources(this.rbtnSelectKMLFile, "rbtnSelectKMLFile");
            this.rbtnSelectKMLFile.Name = "rbtnSelectKMLFile";
            this.rbtnSelectKMLFile.UseVisualStyleBackColor = true;
            // 
            // rbtnImpDataFromGE
            // 
            resources.ApplyResources(this.rbtnImpDataFromGE, "rbtnImpDataFromGE");
            this.rbtnImpDataFromGE.Checked = true;
            this.rbtnImpDataFromGE.Name = "rbtnImpDataFromGE";
            this.rbtnImpDataFromGE.TabStop = true;
            this.rbtnImpDataFromGE.UseVisualStyleBackColor = true;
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
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.grpFill);
            this.tabPage1.Controls.Add(this.grpLine);
            this.tabPage1.Controls.Add(this.grpPolyType);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grpHemisphere);
            this.tabPage2.Controls.Add(this.grpCoordinateSystem);
            this.tabPage2.Controls.Add(this.grpImpData);
            this.tabPage2.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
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
            this.rbtnNorthHem.CheckedChanged += new System.EventHandler(this.rbtnNorthHem_CheckedChanged);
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
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cboPMTextColor);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.cboPMTextLayer);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.ntxbPMTextSize);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.chkAnnotPMDesc);
            this.groupBox2.Controls.Add(this.cboPMTextStyle);
            this.groupBox2.Controls.Add(this.chkAnnotPMName);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // cboPMTextColor
            // 
            this.cboPMTextColor.AcColor = System.Drawing.Color.Empty;
            this.cboPMTextColor.ColorIndex = 256;
            this.cboPMTextColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPMTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPMTextColor.DropDownWidth = 80;
            this.cboPMTextColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboPMTextColor, "cboPMTextColor");
            this.cboPMTextColor.Name = "cboPMTextColor";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cboPMTextLayer
            // 
            this.cboPMTextLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboPMTextLayer, "cboPMTextLayer");
            this.cboPMTextLayer.Name = "cboPMTextLayer";
            this.cboPMTextLayer.Sorted = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // ntxbPMTextSize
            // 
            this.ntxbPMTextSize.AllowNegative = false;
            this.ntxbPMTextSize.AllowZero = false;
            this.ntxbPMTextSize.DecimalPlaces = 3;
            this.ntxbPMTextSize.DecimalValue = new decimal(new int[] {
            125,
            0,
            0,
            196608});
            this.ntxbPMTextSize.DoubleValue = 0.125D;
            this.ntxbPMTextSize.IntValue = 0;
            resources.ApplyResources(this.ntxbPMTextSize, "ntxbPMTextSize");
            this.ntxbPMTextSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbPMTextSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbPMTextSize.Name = "ntxbPMTextSize";
            this.ntxbPMTextSize.NumberFormat = "0.000";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // chkAnnotPMDesc
            // 
            resources.ApplyResources(this.chkAnnotPMDesc, "chkAnnotPMDesc");
            this.chkAnnotPMDesc.Checked = true;
            this.chkAnnotPMDesc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAnnotPMDesc.Name = "chkAnnotPMDesc";
            this.chkAnnotPMDesc.UseVisualStyleBackColor = true;
            // 
            // cboPMTextStyle
            // 
            this.cboPMTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPMTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboPMTextStyle, "cboPMTextStyle");
            this.cboPMTextStyle.Name = "cboPMTextStyle";
            this.cboPMTextStyle.Sorted = true;
            // 
            // chkAnnotPMName
            // 
            resources.ApplyResources(this.chkAnnotPMName, "chkAnnotPMName");
            this.chkAnnotPMName.Checked = true;
            this.chkAnnotPMName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAnnotPMName.Name = "chkAnnotPMName";
            this.chkAnnotPMName.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbtnElevZero);
            this.groupBox3.Controls.Add(this.rbtnElevAbs);
            this.groupBox3.Controls.Add(this.rbtnElevTerrain);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // rbtnElevZero
            // 
            resources.ApplyResources(this.rbtnElevZero, "rbtnElevZero");
            this.rbtnElevZero.Name = "rbtnElevZero";
            this.rbtnElevZero.UseVisualStyleBackColor = true;
            // 
            // rbtnElevAbs
            // 
            resources.ApplyResources(this.rbtnElevAbs, "rbtnElevAbs");
            this.rbtnElevAbs.Name = "rbtnElevAbs";
            this.rbtnElevAbs.UseVisualStyleBackColor = true;
            // 
            // rbtnElevTerrain
            // 
            resources.ApplyResources(this.rbtnElevTerrain, "rbtnElevTerrain");
            this.rbtnElevTerrain.Checked = true;
            this.rbtnElevTerrain.Name = "rbtnElevTerrain";
            this.rbtnElevTerrain.TabStop = true;
            this.rbtnElevTerrain.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox6);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.groupBox8);
            this.groupBox6.Controls.Add(this.cboBlockTextColor);
            this.groupBox6.Controls.Add(this.btnSelectBlock);
            this.groupBox6.Controls.Add(this.pboxPMBlock);
            this.groupBox6.Controls.Add(this.groupBox7);
            this.groupBox6.Controls.Add(this.cboBlockLayer);
            this.groupBox6.Controls.Add(this.lblBlockName);
            this.groupBox6.Controls.Add(this.label4);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.ntxBlockScaleX);
            this.groupBox8.Controls.Add(this.label3);
            this.groupBox8.Controls.Add(this.ntxBlockScaleY);
            this.groupBox8.Controls.Add(this.label5);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // ntxBlockScaleX
            // 
            this.ntxBlockScaleX.AllowNegative = true;
            this.ntxBlockScaleX.AllowZero = false;
            this.ntxBlockScaleX.DecimalPlaces = 3;
            this.ntxBlockScaleX.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ntxBlockScaleX.DoubleValue = 1D;
            this.ntxBlockScaleX.Format = "0.000";
            this.ntxBlockScaleX.IntValue = 1;
            resources.ApplyResources(this.ntxBlockScaleX, "ntxBlockScaleX");
            this.ntxBlockScaleX.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxBlockScaleX.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxBlockScaleX.Name = "ntxBlockScaleX";
            this.ntxBlockScaleX.ValidNumber = false;
            this.ntxBlockScaleX.EnterKeyPressed += new ZALBEZO.NumericTextBox.EnterKeyPressedHandler(this.ntxBlockScaleX_EnterKeyPressed);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // ntxBlockScaleY
            // 
            this.ntxBlockScaleY.AllowNegative = true;
            this.ntxBlockScaleY.AllowZero = false;
            this.ntxBlockScaleY.DecimalPlaces = 3;
            this.ntxBlockScaleY.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ntxBlockScaleY.DoubleValue = 1D;
            this.ntxBlockScaleY.Format = "0.000";
            this.ntxBlockScaleY.IntValue = 1;
            resources.ApplyResources(this.ntxBlockScaleY, "ntxBlockScaleY");
            this.ntxBlockScaleY.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxBlockScaleY.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxBlockScaleY.Name = "ntxBlockScaleY";
            this.ntxBlockScaleY.ValidNumber = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cboBlockTextColor
            // 
            this.cboBlockTextColor.AcColor = System.Drawing.Color.Empty;
            this.cboBlockTextColor.ColorIndex = 256;
            this.cboBlockTextColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBlockTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBlockTextColor.DropDownWidth = 80;
            this.cboBlockTextColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboBlockTextColor, "cboBlockTextColor");
            this.cboBlockTextColor.Name = "cboBlockTextColor";
            // 
            // btnSelectBlock
            // 
            resources.ApplyResources(this.btnSelectBlock, "btnSelectBlock");
            this.btnSelectBlock.Name = "btnSelectBlock";
            this.btnSelectBlock.UseVisualStyleBackColor = true;
            this.btnSelectBlock.Click += new System.EventHandler(this.btnSelectBlock_Click);
            // 
            // pboxPMBlock
            // 
            resources.ApplyResources(this.pboxPMBlock, "pboxPMBlock");
            this.pboxPMBlock.Name = "pboxPMBlock";
            this.pboxPMBlock.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.ntxbBlockOffsetX);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.ntxbBlockOffsetY);
            this.groupBox7.Controls.Add(this.label20);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // ntxbBlockOffsetX
            // 
            this.ntxbBlockOffsetX.AllowNegative = true;
            this.ntxbBlockOffsetX.AllowZero = true;
            this.ntxbBlockOffsetX.DecimalPlaces = 3;
            this.ntxbBlockOffsetX.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbBlockOffsetX.DoubleValue = 0D;
            this.ntxbBlockOffsetX.Format = "0.000";
            this.ntxbBlockOffsetX.IntValue = 0;
            resources.ApplyResources(this.ntxbBlockOffsetX, "ntxbBlockOffsetX");
            this.ntxbBlockOffsetX.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbBlockOffsetX.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbBlockOffsetX.Name = "ntxbBlockOffsetX";
            this.ntxbBlockOffsetX.ValidNumber = false;
            this.ntxbBlockOffsetX.EnterKeyPressed += new ZALBEZO.NumericTextBox.EnterKeyPressedHandler(this.ntxbBlockOffsetX_EnterKeyPressed);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // ntxbBlockOffsetY
            // 
            this.ntxbBlockOffsetY.AllowNegative = true;
            this.ntxbBlockOffsetY.AllowZero = true;
            this.ntxbBlockOffsetY.DecimalPlaces = 3;
            this.ntxbBlockOffsetY.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbBlockOffsetY.DoubleValue = 0D;
            this.ntxbBlockOffsetY.Format = "0.000";
            this.ntxbBlockOffsetY.IntValue = 0;
            resources.ApplyResources(this.ntxbBlockOffsetY, "ntxbBlockOffsetY");
            this.ntxbBlockOffsetY.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbBlockOffsetY.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbBlockOffsetY.Name = "ntxbBlockOffsetY";
            this.ntxbBlockOffsetY.ValidNumber = false;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // cboBlockLayer
            // 
            this.cboBlockLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboBlockLayer, "cboBlockLayer");
            this.cboBlockLayer.Name = "cboBlockLayer";
            this.cboBlockLayer.Sorted = true;
            // 
            // lblBlockName
            // 
            resources.ApplyResources(this.lblBlockName, "lblBlockName");
            this.lblBlockName.Name = "lblBlockName";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // frmImportObjectsFromGEOptions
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
            this.Name = "frmImportObjectsFromGEOptions";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmImportObjectsFromGEOptions_Load);
            this.grpFill.ResumeLayout(false);
            this.grpFill.PerformLayout();
            this.grpLine.ResumeLayout(false);
            this.grpLine.PerformLayout();
            this.grpPolyType.ResumeLayout(false);
            this.grpPolyType.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.grpImpData.ResumeLayout(false);
            this.grpImpData.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.grpHemisphere.ResumeLayout(false);
            this.grpHemisphere.PerformLayout();
            this.grpCoordinateSystem.ResumeLayout(false);
            this.grpCoordinateSystem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxPMBlock)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Result string built by `GetLispString`. It is valid only after the dialog has returned
		/// OK.
		/// </summary>
		public string LispString
		{
			get {return _lispStr;}
			set {_lispStr = value;}
		}

		/// <summary>
		/// Validates before any file work. There must be at least one object type, and closed
		/// polygons need fill or outline, or a warning is shown and the dialog stays open. For
		/// example, if only routes are ticked, the first check passes and the second is skipped
		/// because closed polygons are off.
		/// </summary>
		private void AcceptButton_Click(object sender, EventArgs e)
		{
			if (!chkClosedPolygon.Checked && !chkOpenPolygon.Checked && !chkbPlacemarks.Checked)
			{
				MessageBox.Show(Functions.GetTranslatedMessage(368, "Select at least one type of object to import."),
								Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else if (chkClosedPolygon.Checked && !chkFillPolygon.Checked && !chkDrawOutline.Checked)
			{
				MessageBox.Show(Functions.GetTranslatedMessage(369, "Select fill or draw outline option for polygons."),
								Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				//Get the filename and read it using the TreeView form
				string strFile;
				// A user-picked KML file takes priority. Cancelling the file dialog returns
				// without changing anything.
				if (rbtnSelectKMLFile.Checked)
				{
					//Select KML file
					OpenFileDialog fDlg = new OpenFileDialog();
					fDlg.Title = Functions.GetTranslatedMessage(194, "Select KML file");
					fDlg.FileName = "";
					fDlg.Filter = Functions.GetTranslatedMessage(194, "KML file") + @"|*.kml";
					fDlg.FilterIndex = 1;
					if (fDlg.ShowDialog() == DialogResult.OK)
						strFile = fDlg.FileName;
					else
						return;
				}
				else
				{
					// Otherwise the host supplies the default KML path. An empty string means no
					// file, so a warning is shown and the dialog stays open.
					strFile = _appGE.CE_GetDefaultGEKmlFileName();
					if (strFile == "")
					{
						MessageBox.Show(Functions.GetTranslatedMessage(371, "Google Earth default KML file not found."), "CAD-Earth",
														MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					}
				}
				// Units are pushed to the host before the tree form is built, so the import
				// already sees them. The only values used are "m" and "us-ft".
				if (rbtnUnitsMeters.Checked)
					_appGE.CE_Units = "m";
				else
					_appGE.CE_Units = "us-ft";
				// The per-vertex elevation flag counts only while its box is enabled. That is true
				// only when 3D polylines are chosen (see `rbtnDraw3dPoly_CheckedChanged`), so a
				// leftover check under another polyline type is ignored.
				bool drawType = chkbVtxElevation.Checked && chkbVtxElevation.Enabled;
				// This flag is true only when placemarks are imported and elevation is clamped to
				// terrain. The zero-elevation choice is passed separately.
				bool doPlacemark = chkbPlacemarks.Checked && rbtnElevTerrain.Checked;
				frmKmlTree fTree = new frmKmlTree(strFile, chkClosedPolygon.Checked, chkOpenPolygon.Checked, chkbPlacemarks.Checked, drawType,
					doPlacemark, rbtnElevZero.Checked, _appGE, _EPSG);
				string strPrompt;
				// The prompt follows the ticked types. Both polygon kinds give message 372, closed
				// only gives 373, routes only gives 374, and if neither polygon kind is ticked the
				// validation above leaves placemarks as the only choice (375).
				if (chkOpenPolygon.Checked && chkClosedPolygon.Checked)
					strPrompt = Functions.GetTranslatedMessage(372, "Select polygons and routes."); //select both
				else if (chkClosedPolygon.Checked)
					strPrompt = Functions.GetTranslatedMessage(373, "Select polygons."); //closed only
				else if (chkOpenPolygon.Checked)
					strPrompt = Functions.GetTranslatedMessage(374, "Select routes."); //open only
				else
					strPrompt = Functions.GetTranslatedMessage(375, "Select placemarks."); //just placemarks
				fTree.FormTitle = strPrompt;
				fTree.ShowDialog();
				// If the tree found no usable nodes, it is closed if still alive, and this options
				// dialog stays open for another try.
				if (!fTree.ValidNodesFound) //just show an empty Tree
				{
					if (!fTree.IsDisposed)
						fTree.Close();
				}
				else
				{
					if (fTree.DialogResult == DialogResult.OK)
					{
						// Routes alone must still be drawn. If closed polygons are off and the
						// outline is off, the outline is switched on before the string is built,
						// so the outline flag in `_lispStr` reads 1.
						if (chkOpenPolygon.Checked && !(chkClosedPolygon.Checked || chkDrawOutline.Checked))
							chkDrawOutline.Checked = true;
						// The string is built and the options are saved before the dialog closes.
						// Closing first would drop the user's choices.
						GetLispString(fTree);
						SaveProfilesValues();
						this.DialogResult = DialogResult.OK;
						this.Close();
					}
				}
			}
		}

		/// <summary>
		/// Builds the option list in a fixed order that the consumer reads by position. The order
		/// is: fill, keep fill colour, outline, keep outline colour, polyline type, units,
		/// elevation mode, text size, text colour list, text layer, text style, annotate name,
		/// annotate description, block layer, block colour list, offsets X and Y, scales X and Y,
		/// block name, and finally the tree's own selection string.
		/// </summary>
		private void GetLispString(frmKmlTree fTree)
		{
			_lispStr = "(";
			// The fill flags count only when the checkbox is both checked and enabled. A disabled
			// box gives 0 even if it still shows a tick.
			_lispStr += ((chkFillPolygon.Checked && chkFillPolygon.Enabled) ? "1 " : "0");
			_lispStr += ((chkKeepFillColor.Checked && chkKeepFillColor.Enabled) ? " 1" : " 0");
			_lispStr += ((chkDrawOutline.Checked && chkDrawOutline.Enabled) ? " 1" : " 0");
			_lispStr += ((chkKeepOutlineColor.Checked && chkKeepOutlineColor.Enabled) ? " 1" : " 0");
			// Polyline type code: 1 for lightweight, 2 for heavy, 3 for 3D. 3D is the fallback
			// when neither of the others is checked.
			if (rbtnDrawLwPoly.Checked)
				_lispStr += " 1";
			else if (rbtnDrawHeavyPoly.Checked)
				_lispStr += " 2";
			else
				_lispStr += " 3";
			// Units code: metres give 1 and feet give 0.
			_lispStr += (rbtnUnitsMeters.Checked) ? " 1 " : " 0";
			// Elevation code: terrain gives 0, absolute gives 1, and zero gives 2 as the fallback.
			if (rbtnElevTerrain.Checked)
				_lispStr += " 0";
			else
				if (rbtnElevAbs.Checked)
					_lispStr += " 1";
				else
					_lispStr += " 2";
			// Doubles are joined by string concatenation, so they use the current culture's number
			// format. For example, a text size of 0.125 is written in that format.
			_lispStr += " " + ntxbPMTextSize.DoubleValue;
			// The colour is written as a nested list of index, red, green and blue. For example,
			// index 256 with an empty colour gives "(256 0 0 0)".
			_lispStr += " (" + cboPMTextColor.ColorIndex +
					   " " + cboPMTextColor.AcColor.R +
					   " " + cboPMTextColor.AcColor.G +
					   " " + cboPMTextColor.AcColor.B + ")";
			// The layer, style and block name are wrapped in double quotes so that names with
			// spaces stay one token. The text is copied as is.
			_lispStr += " \"" + cboPMTextLayer.Text + "\"";
			_lispStr += " \"" + cboPMTextStyle.Text + "\"";
			_lispStr += (chkAnnotPMName.Checked) ? " 1" : " 0";
			_lispStr += (chkAnnotPMDesc.Checked) ? " 1" : " 0";
			_lispStr += " \"" + cboBlockLayer.Text + "\"";
			_lispStr += " (" + cboBlockTextColor.ColorIndex +
						" " + cboBlockTextColor.AcColor.R +
						" " + cboBlockTextColor.AcColor.G +
						" " + cboBlockTextColor.AcColor.B + ")";
			_lispStr += " " + ntxbBlockOffsetX.DoubleValue;
			_lispStr += " " + ntxbBlockOffsetY.DoubleValue;
			_lispStr += " " + ntxBlockScaleX.DoubleValue;
			_lispStr += " " + ntxBlockScaleY.DoubleValue;
			_lispStr += " \"" + lblBlockName.Text + "\" ";
			_lispStr += fTree.LispString;
			_lispStr += fTree.LispString + ")";
		}

		private void chkFillPolygon_CheckedChanged(object sender, EventArgs e)
		{
			// Keeping the fill colour makes sense only while filling. A disabled box is written as
			// 0 by `GetLispString`.
			chkKeepFillColor.Enabled = chkFillPolygon.Checked;
		}

		private void chkClosedPolygon_CheckedChanged(object sender, EventArgs e)
		{
			// Fill and outline options apply only to closed polygons, so their group follows that
			// checkbox.
			grpFill.Enabled = chkClosedPolygon.Checked;
		}

		private void chkbPlacemarks_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void chkDrawOutline_CheckStateChanged(object sender, EventArgs e)
		{
			// The outline colour option follows the outline checkbox, in the same way as the fill
			// colour.
			chkKeepOutlineColor.Enabled = chkDrawOutline.Checked;
		}

		private void rbtnDraw3dPoly_CheckedChanged(object sender, EventArgs e)
		{
			// Per-vertex elevation is available only for 3D polylines. Leaving 3D disables it
			// without clearing its tick.
			chkbVtxElevation.Enabled = rbtnDraw3dPoly.Checked;
		}

		private void HelpButton_Click(object sender, EventArgs e)
		{
			// Opens help topic "40" from the help namespace held in `Functions._helpProv`. The
			// constructor calls `Functions.InitHelp` before any click can happen.
			Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "40");
			
		}

		private void cboPMTextColor_SelectedIndexChanged(object sender, EventArgs e)
		{

		}


		/// <summary>
		/// Opens the block picker. On OK, its name and bitmap become the placemark block. The name
		/// in `lblBlockName` is what is written to the option string and the profile.
		/// </summary>
		private void btnSelectBlock_Click(object sender, EventArgs e)
		{
			frmSelectPlacemarkBlock frmSelectBlock = new frmSelectPlacemarkBlock();
			frmSelectBlock.ShowDialog();
			frmSelectBlock.Visible = false;
			if (frmSelectBlock.DialogResult == DialogResult.OK)
			{
				lblBlockName.Text   = frmSelectBlock.BlockName;
				pboxPMBlock.Image = frmSelectBlock.BlockBitmap;
			}
		}

		/// <summary>
		/// Pressing Enter in the X offset moves focus to the Y offset.
		/// </summary>
		private void ntxbBlockOffsetX_EnterKeyPressed(object sender, EventArgs e)
		{
			ntxbBlockOffsetY.Focus();
		}

		/// <summary>
		/// Pressing Enter in the X scale moves focus to the Y scale.
		/// </summary>
		private void ntxBlockScaleX_EnterKeyPressed(object sender, EventArgs e)
		{
			ntxBlockScaleY.Focus();
		}

		/// <summary>
		/// Writes every option to AppConfig.cfg in the application folder under the sections
		/// "GridDatum" and "ImportObjectsFromGE". The key names must match the ones
		/// `ReadProfilesValues` reads. Any exception is swallowed, so a failed save never blocks
		/// the import, and settings written before the failure remain.
		/// </summary>
		private void SaveProfilesValues()
		{
			try
			{
				// The profile file is opened for each save and is not kept between calls.
				AMS.Profile.Profile privateProfile = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				privateProfile.SetValue("GridDatum", "DatumUnitsMeters", rbtnUnitsMeters.Checked);
				privateProfile.SetValue("GridDatum", "DatumUnitsFeet",   rbtnUnitsFeet.Checked);

				privateProfile.SetValue("ImportObjectsFromGE", "ImportClosedPolygons",    chkClosedPolygon.Checked);
				privateProfile.SetValue("ImportObjectsFromGE", "ImportRoutes",            chkOpenPolygon.Checked);
				privateProfile.SetValue("ImportObjectsFromGE", "ImportPlacemarks",        chkbPlacemarks.Checked);
				privateProfile.SetValue("ImportObjectsFromGE", "KeepOutlineColor",        chkKeepOutlineColor.Checked);
				privateProfile.SetValue("ImportObjectsFromGE", "PolygonFillApply",        chkFillPolygon.Checked);
				privateProfile.SetValue("ImportObjectsFromGE", "PolygonFillKeepDefined",  chkKeepFillColor.Checked);
				privateProfile.SetValue("ImportObjectsFromGE", "PolygonFillDrawOutline",  chkDrawOutline.Checked);
				privateProfile.SetValue("ImportObjectsFromGE", "DrawLWPolyline",   rbtnDrawLwPoly.Checked);
				privateProfile.SetValue("ImportObjectsFromGE", "DrawHeavyPoly",    rbtnDrawHeavyPoly.Checked);
				privateProfile.SetValue("ImportObjectsFromGE", "Draw3dPoly",       rbtnDraw3dPoly.Checked);
				privateProfile.SetValue("ImportObjectsFromGE", "Draw3dPolyVerticesZ", chkbVtxElevation.Checked);
				privateProfile.SetValue("ImportObjectsFromGE", "DatumReadFromGEKMLFile",      rbtnImpDataFromGE.Checked);
				privateProfile.SetValue("ImportObjectsFromGE", "DatumSelectKMLFile",          rbtnSelectKMLFile.Checked);

				privateProfile.SetValue("GridDatum", "DatumUnitsMeters", rbtnUnitsMeters.Checked);
				privateProfile.SetValue("GridDatum", "DatumUnitsFeet", rbtnUnitsFeet.Checked);
				privateProfile.SetValue("ImportObjectsFromGE", "PlacemarkElevToTerrain",  rbtnElevTerrain.Checked);
				privateProfile.SetValue("ImportObjectsFromGE", "PlacemarkElevAbsolute",   rbtnElevAbs.Checked);
				privateProfile.SetValue("ImportObjectsFromGE", "PlacemarkElevZero",       rbtnElevZero.Checked);
				// Each radio choice is stored as its own boolean, one key per button. The reader
				// restores them in the same way.
				privateProfile.SetValue("ImportObjectsFromGE", "PlacemarkTxSize",         ntxbPMTextSize.DoubleValue);
				privateProfile.SetValue("ImportObjectsFromGE", "PlacemarkTxColorIndex",   cboPMTextColor.ColorIndex);
				privateProfile.SetValue("ImportObjectsFromGE", "PlacemarkTxColorR",       cboPMTextColor.AcColor.R);
				privateProfile.SetValue("ImportObjectsFromGE", "PlacemarkTxColorG",       cboPMTextColor.AcColor.G);
				privateProfile.SetValue("ImportObjectsFromGE", "PlacemarkTxColorB",       cboPMTextColor.AcColor.B);
				privateProfile.SetValue("ImportObjectsFromGE", "PlacemarkTxLayer",        cboPMTextLayer.Text);
				privateProfile.SetValue("ImportObjectsFromGE", "PlacemarkTxStyle",        cboPMTextStyle.Text);
				privateProfile.SetValue("ImportObjectsFromGE", "PlacemarkTxAnnotateName", chkAnnotPMName.Checked);
				privateProfile.SetValue("ImportObjectsFromGE", "PlacemarkTxAnnotateDesc", chkAnnotPMDesc.Checked);
				privateProfile.SetValue("ImportObjectsFromGE", "BlockLayer",              cboBlockLayer.Text);
				privateProfile.SetValue("ImportObjectsFromGE", "BlockColorIndex",         cboBlockTextColor.ColorIndex);
				privateProfile.SetValue("ImportObjectsFromGE", "BlockColorR",             cboBlockTextColor.AcColor.R);
				privateProfile.SetValue("ImportObjectsFromGE", "BlockColorG",             cboBlockTextColor.AcColor.G);
				privateProfile.SetValue("ImportObjectsFromGE", "BlockColorB",             cboBlockTextColor.AcColor.B);
				privateProfile.SetValue("ImportObjectsFromGE", "BlockOffsetX",            ntxbBlockOffsetX.DoubleValue);
				privateProfile.SetValue("ImportObjectsFromGE", "BlockOffsetY",            ntxbBlockOffsetY.DoubleValue);
				privateProfile.SetValue("ImportObjectsFromGE", "BlockScaleX",            ntxBlockScaleX.DoubleValue);
				privateProfile.SetValue("ImportObjectsFromGE", "BlockScaleY",            ntxBlockScaleY.DoubleValue);
				privateProfile.SetValue("ImportObjectsFromGE", "BlockName",               lblBlockName.Text);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Restores the saved options by key, parsing each stored string. Any exception, such as a
		/// missing value or a bad parse, ends the read at that key. Values set before that key
		/// stay, and later controls keep their designer or constructor defaults.
		/// </summary>
		private void ReadProfilesValues()
		{
			try
			{
                AMS.Profile.Profile privateProfile = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                // The EPSG code is read first, so a bad or missing code stops the whole restore
                // and leaves `_EPSG` at 0. `InitializeComboBox` then treats 0 as non-UTM.
                _EPSG =           int.Parse((string)privateProfile.GetValue("GridDatum", "EPSG"));
                _unitsPMName =     (string)privateProfile.GetValue("GridDatum", "GridName");
                _countryName =     (string)privateProfile.GetValue("GridDatum", "CountryName");

                // Within a radio group, setting one button to true clears the others. So the last
                // button restored as true is the one that stays selected.
                rbtnUnitsMeters.Checked =   bool.Parse((string)privateProfile.GetValue("GridDatum", "DatumUnitsMeters"));
                rbtnUnitsFeet.Checked =     bool.Parse((string)privateProfile.GetValue("GridDatum", "DatumUnitsFeet"));
				chkClosedPolygon.Checked=   bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "ImportClosedPolygons"));
				chkOpenPolygon.Checked =	bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "ImportRoutes"));
				chkbPlacemarks.Checked =    bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "ImportPlacemarks"));
				chkKeepOutlineColor.Checked=bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "KeepOutlineColor"));
				// Setting these checkboxes runs their wired change handlers whenever the value
				// changes. This updates the dependent Enabled states, for example the
				// keep-fill-colour box after fill is loaded.
				chkFillPolygon.Checked =    bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "PolygonFillApply"));
				chkKeepFillColor.Checked =  bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "PolygonFillKeepDefined"));
				chkDrawOutline.Checked =    bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "PolygonFillDrawOutline"));
				rbtnDrawLwPoly.Checked =    bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "DrawLWPolyline"));
				rbtnDrawHeavyPoly.Checked = bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "DrawHeavyPoly"));
				rbtnDraw3dPoly.Checked =    bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "Draw3dPoly"));
				chkbVtxElevation.Checked =  bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "Draw3dPolyVerticesZ"));
				rbtnImpDataFromGE.Checked = bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "DatumReadFromGEKMLFile"));
				rbtnSelectKMLFile.Checked = bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "DatumSelectKMLFile"));
				rbtnUnitsMeters.Checked =   bool.Parse((string)privateProfile.GetValue("GridDatum", "DatumUnitsMeters"));
				rbtnUnitsFeet.Checked =     bool.Parse((string)privateProfile.GetValue("GridDatum", "DatumUnitsFeet"));
				rbtnElevTerrain.Checked =   bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "PlacemarkElevToTerrain"));
				rbtnElevAbs.Checked =       bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "PlacemarkElevAbsolute"));
				rbtnElevZero.Checked =      bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "PlacemarkElevZero"));
				// Numbers are parsed with `Interface._cInfoEnUS`, so a dot is expected as the
				// decimal separator whatever the current culture.
				ntxbPMTextSize.DoubleValue = double.Parse ((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "PlacemarkTxSize"), Interface._cInfoEnUS);
				// Colours are restored as an index plus red, green and blue, through
				// `Functions.SetComboBoxColor`.
				Functions.SetComboBoxColor(cboPMTextColor,
										   int.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "PlacemarkTxColorIndex")),
										   int.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "PlacemarkTxColorR")),
										   int.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "PlacemarkTxColorG")),
										   int.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "PlacemarkTxColorB")));
				cboPMTextLayer.Text   = (string)privateProfile.GetValue("ImportObjectsFromGE", "PlacemarkTxLayer");
				cboPMTextStyle.Text   = (string)privateProfile.GetValue("ImportObjectsFromGE", "PlacemarkTxStyle");
				chkAnnotPMName.Checked= bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "PlacemarkTxAnnotateName"));
				chkAnnotPMDesc.Checked= bool.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "PlacemarkTxAnnotateDesc"));
				cboBlockLayer.Text =   (string)privateProfile.GetValue("ImportObjectsFromGE", "BlockLayer");
				Functions.SetComboBoxColor(cboBlockTextColor,
										   int.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "BlockColorIndex")),
										   int.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "BlockColorR")),
										   int.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "BlockColorG")),
										   int.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "BlockColorB")));
				ntxbBlockOffsetX.DoubleValue = double.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "BlockOffsetX"), Interface._cInfoEnUS);
				ntxbBlockOffsetY.DoubleValue = double.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "BlockOffsetY"), Interface._cInfoEnUS);
				ntxBlockScaleX.DoubleValue = double.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "BlockScaleX"), Interface._cInfoEnUS);
				ntxBlockScaleY.DoubleValue = double.Parse((string)privateProfile.GetValue(
													 "ImportObjectsFromGE", "BlockScaleY"), Interface._cInfoEnUS);
				lblBlockName.Text =    (string)privateProfile.GetValue("ImportObjectsFromGE", "BlockName");
				// When a block name is stored, its preview is loaded from
				// Blocks\Placemarks\<name>.gif under the application path. A missing file leaves
				// the preview empty without raising an error.
				if (!string.IsNullOrEmpty(lblBlockName.Text))
				{
					string strFile = Functions.GetAppPath() + "\\Blocks\\Placemarks\\" + lblBlockName.Text + ".gif";
					if (File.Exists(strFile))
					{
						// The bitmap is built from an open stream. The stream is closed only after
						// `resizeImage` has used it to produce the 64 by 64 preview.
						FileStream fs = new FileStream(strFile, FileMode.Open);
						Bitmap original = new Bitmap(fs);
						Size resizedSize = new Size(64, 64);
						pboxPMBlock.Image = Functions.resizeImage(original, resizedSize);
						fs.Close();
					}
				}
			}
			catch
			{
			}
		}

		private void frmImportObjectsFromGEOptions_Load(object sender, EventArgs e)
		{
			// Runs when the form is first shown and sets the grid label from the fields. This
			// picks up any change made by the zone or hemisphere handlers during construction.
			lblGrid.Text = _countryName + ", " + _unitsPMName;
		}

		private bool IsValidUTMCode(int code)
		{
			// Accepts the two WGS 84 UTM blocks: 32601 to 32660 for the north and 32701 to 32760
			// for the south, one code per zone from 1 to 60.
			return ((code >= 32601 && code <= 32660) || (code >= 32701 && code <= 32760));
		}

		/// <summary>
		/// Shows the grid name and enables the zone, calculator and hemisphere controls only for a
		/// UTM code. For example, 32614 selects north and zone 32614 − 32600 = 14. 32721 selects
		/// south and zone 21. Other codes disable these controls and leave their values as they
		/// are.
		/// </summary>
		private void InitializeComboBox()
		{
			lblGrid.Text = _countryName + ", " + _unitsPMName;
			if (IsValidUTMCode(_EPSG))
			{
				numUTMZone.Enabled =		true;
				btnZoneUTMCalc.Enabled =	true;
				grpHemisphere.Enabled =		true;
				if (_EPSG >= 32601 && _EPSG <= 32660)
				{
					// Changing the hemisphere radios and the zone value can fire
					// `rbtnNorthHem_CheckedChanged` and `numUTMZone_ValueChanged`. Both rewrite
					// `_EPSG` and `_unitsPMName` by reference through `Functions.SetWGS84Data`.
					rbtnSouthHem.Checked =      false;
					rbtnNorthHem.Checked =      true;
					numUTMZone.Value =          _EPSG - 32600;
				}
                else
                {
                    // The south hemisphere is checked before the zone is set. A handler fired by
                    // the hemisphere change may use the old zone until the zone assignment fires
                    // its own update.
                    rbtnSouthHem.Checked =      true;
                    rbtnNorthHem.Checked =      false;
                    numUTMZone.Value =          _EPSG - 32700;
                }
			}
			else
			{
				numUTMZone.Enabled =		false;
				btnZoneUTMCalc.Enabled =	false;
				grpHemisphere.Enabled =		false;
			}
		}

		/// <summary>
		/// Copies the zone computed by the calculator into the spinner. A changed value fires
		/// `numUTMZone_ValueChanged`. A value outside 1 to 60 makes `NumericUpDown` throw.
		/// </summary>
		private void btnZoneUTMCalc_Click(object sender, EventArgs e)
		{
			frmUTMZoneCalc f = new frmUTMZoneCalc();
			DialogResult r = f.ShowDialog();
			if (r == DialogResult.OK)
			{
				numUTMZone.Value = f._utmZone;
			}
		}

		/// <summary>
		/// On OK, takes the picked grid's name, EPSG code and country. It then calls
		/// `InitializeComboBox` again to refresh the label and switch the UTM controls on or off.
		/// </summary>
		private void btnSelectGrid_Click(object sender, EventArgs e)
		{
			frmSelectGridDatum f = new frmSelectGridDatum();
			f.ShowDialog();
			if (f.DialogResult == DialogResult.OK)
			{
				_unitsPMName =      f.m_gridName;
				_EPSG =				f.m_EPSG;
				_countryName =      f.m_countryName;
				InitializeComboBox();
			}
		}

		private void numUTMZone_ValueChanged(object sender, EventArgs e)
		{
			// Recomputes the grid from the new zone and the current hemisphere. `SetWGS84Data`
			// writes `_unitsPMName` and `_EPSG` by reference, and the label is refreshed from
			// them.
			Functions.SetWGS84Data((int)numUTMZone.Value, rbtnSouthHem.Checked, ref _unitsPMName, ref _EPSG);
			lblGrid.Text = _countryName + ", " + _unitsPMName; 
		}

		private void rbtnNorthHem_CheckedChanged(object sender, EventArgs e)
		{
			// Only the north button has this handler wired. It fires both when north is checked
			// and when it is cleared, so either switch is handled, and "not north" is passed as
			// the south flag.
			Functions.SetWGS84Data((int)numUTMZone.Value, !rbtnNorthHem.Checked, ref _unitsPMName, ref _EPSG);
			lblGrid.Text = _countryName + ", " + _unitsPMName; 
		}

		private void SetLanguage()
		{
			// Captions are replaced only when a message document is loaded. Without one, the
			// resource texts stay.
			if (Interface._messageDoc != null)
			{
				// Layout is suspended while every caption changes, and then resumed without
				// forcing an immediate layout pass.
				SuspendLayout();
				this.Text = Functions.GetTranslatedMessage(163, "");
				btnAccept.Text = Functions.GetTranslatedMessage(5, "");
				btnCancel.Text = Functions.GetTranslatedMessage(6, "");
				btnHelp.Text = Functions.GetTranslatedMessage(8, "");
				btnSelectBlock.Text = Functions.GetTranslatedMessage(164, "");
				btnSelectGrid.Text = Functions.GetTranslatedMessage(112, "");
				btnZoneUTMCalc.Text = Functions.GetTranslatedMessage(127, "");
				chkAnnotPMDesc.Text = Functions.GetTranslatedMessage(165, "");
				chkAnnotPMName.Text = Functions.GetTranslatedMessage(166, "");
				chkbPlacemarks.Text = Functions.GetTranslatedMessage(167, "");
				chkbVtxElevation.Text = Functions.GetTranslatedMessage(168, "");
				chkClosedPolygon.Text = Functions.GetTranslatedMessage(169, "");
				chkDrawOutline.Text = Functions.GetTranslatedMessage(170, "");
				chkFillPolygon.Text = Functions.GetTranslatedMessage(171, "");
				chkKeepFillColor.Text = Functions.GetTranslatedMessage(172, "");
				chkKeepOutlineColor.Text = Functions.GetTranslatedMessage(173, "");
				chkOpenPolygon.Text = Functions.GetTranslatedMessage(174, "");
				groupBox1.Text = Functions.GetTranslatedMessage(155, "");
				groupBox2.Text = Functions.GetTranslatedMessage(68, "");
				groupBox3.Text = Functions.GetTranslatedMessage(175, "");
				groupBox4.Text = Functions.GetTranslatedMessage(176, "");
				groupBox6.Text = Functions.GetTranslatedMessage(177, "");
				groupBox7.Text = Functions.GetTranslatedMessage(178, "");
				groupBox8.Text = Functions.GetTranslatedMessage(179, "");
				grpFill.Text = Functions.GetTranslatedMessage(180, "");
				grpHemisphere.Text = Functions.GetTranslatedMessage(134, "");
				grpImpData.Text = Functions.GetTranslatedMessage(181, "");
				grpLine.Text = Functions.GetTranslatedMessage(182, "");
                grpCoordinateSystem.Text = Functions.GetTranslatedMessage(132, "");
				grpPolyType.Text = Functions.GetTranslatedMessage(183, "");
				label1.Text = Functions.GetTranslatedMessage(25, "");
				label11.Text = Functions.GetTranslatedMessage(21, "");
				label12.Text = Functions.GetTranslatedMessage(22, "");
				label13.Text = Functions.GetTranslatedMessage(23, "");
				label2.Text = Functions.GetTranslatedMessage(184, "");
				label20.Text = Functions.GetTranslatedMessage(136, "");
				label21.Text = Functions.GetTranslatedMessage(137, "");
				label3.Text = Functions.GetTranslatedMessage(137, "");
				label4.Text = Functions.GetTranslatedMessage(185, "");
				label5.Text = Functions.GetTranslatedMessage(136, "");
				label6.Text = Functions.GetTranslatedMessage(186, "");
				label7.Text = Functions.GetTranslatedMessage(139, "");
				rbtnDraw3dPoly.Text = Functions.GetTranslatedMessage(187, "");
				rbtnDrawHeavyPoly.Text = Functions.GetTranslatedMessage(188, "");
				rbtnDrawLwPoly.Text = Functions.GetTranslatedMessage(189, "");
				rbtnElevAbs.Text = Functions.GetTranslatedMessage(190, "");
				rbtnElevTerrain.Text = Functions.GetTranslatedMessage(191, "");
				rbtnElevZero.Text = Functions.GetTranslatedMessage(192, "");
				rbtnImpDataFromGE.Text = Functions.GetTranslatedMessage(193, "");
				rbtnNorthHem.Text = Functions.GetTranslatedMessage(148, "");
				rbtnSelectKMLFile.Text = Functions.GetTranslatedMessage(194, "");
				rbtnSouthHem.Text = Functions.GetTranslatedMessage(150, "");
				rbtnUnitsFeet.Text = Functions.GetTranslatedMessage(99, "");
				rbtnUnitsMeters.Text = Functions.GetTranslatedMessage(100, "");
				tabPage1.Text = Functions.GetTranslatedMessage(195, "");
				tabPage2.Text = Functions.GetTranslatedMessage(152, "");
				tabPage3.Text = Functions.GetTranslatedMessage(167, "");
				tabPage4.Text = Functions.GetTranslatedMessage(196, "");
				ResumeLayout(false);
			}
		}
	}

	}
