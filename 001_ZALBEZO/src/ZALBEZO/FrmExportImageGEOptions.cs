/*
 * Collects image-export options in a two-tab dialog and turns them into one parenthesised,
 * space-separated list held in LispString, which the caller reads after an OK result. The
 * constructor builds the controls, translates their texts, restores the last choices from
 * AppConfig.cfg and then derives the UTM zone and hemisphere from the stored EPSG code. That order
 * matters because the last step reads the EPSG, grid and country fields that the load step fills.
 * Radio and combo handlers enable or disable the background-colour controls to match the colour
 * mode and image format. The zone and hemisphere handlers let Functions.SetWGS84Data rewrite the
 * grid name and EPSG. Accept can ask for a file path, builds the list from the current control
 * state, saves the choices back to the same file and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using AMS.Profile ;

namespace ZALBEZO
{
    #region frmExportImageGEOptions

    /// <summary>
    /// Clase frmExportImageGEOptions
    /// </summary>
    public class frmExportImageGEOptions : Form
    {
        #region variables

        /// <summary>
        /// Almacena el EPSG del grid datum
        /// </summary>
        private int _epsg;

        /// <summary>
        /// Almacena el nombre del Grid para el sistema de referencia de coordenadas nacional
        /// </summary>
        private string _gridName;

        /// <summary>
        /// Almacena el nombre del país
        /// </summary>
        private string _countryName;

        /// <summary>
        /// frmImageGEOptions
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// btnHelp
        /// </summary>
        private System.Windows.Forms.Button btnHelp;

        /// <summary>
        /// btnCancel
        /// </summary>
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// btnAccept
        /// </summary>
        private System.Windows.Forms.Button btnAccept;

        /// <summary>
        /// tabControl1
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;

        /// <summary>
        /// tabPage1
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;

        /// <summary>
        /// groupBox3
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox3;

        /// <summary>
        /// rbtnSaveImage
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnSaveImage;

        /// <summary>
        /// rbtnAutoSaveImage
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnAutoSaveImage;

        /// <summary>
        /// groupBox4
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox4;

        /// <summary>
        /// label6
        /// </summary>
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// rbtnColConvNone
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnColConvNone;

        /// <summary>
        /// label4
        /// </summary>
        private System.Windows.Forms.Label label4;

        /// <summary>
        /// numImageOpacity
        /// </summary>
        private System.Windows.Forms.NumericUpDown numImageOpacity;

        /// <summary>
        /// rbtnColConvGrayScale
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnColConvGrayScale;

        /// <summary>
        /// rbtnColConvBW
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnColConvBW;

        /// <summary>
        /// label1
        /// </summary>
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// cboImageFormat
        /// </summary>
        private System.Windows.Forms.ComboBox cboImageFormat;

        /// <summary>
        /// tabPage2
        /// </summary>
        private System.Windows.Forms.TabPage tabPage2;

        /// <summary>
        /// groupBox5
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox5;

        /// <summary>
        /// numUTMZone
        /// </summary>
        private System.Windows.Forms.NumericUpDown numUTMZone;

        /// <summary>
        /// btnZoneUTMCalc
        /// </summary>
        private System.Windows.Forms.Button btnZoneUTMCalc;

        /// <summary>
        /// label2
        /// </summary>
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// grpHemisphere
        /// </summary>
        private System.Windows.Forms.GroupBox grpHemisphere;

        /// <summary>
        /// rbtnSouthHem
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnSouthHem;

        /// <summary>
        /// rbtnNorthHem
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnNorthHem;

        /// <summary>
        /// groupBox1
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// rbtnUnitsFeet
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnUnitsFeet;

        /// <summary>
        /// rbtnUnitsMeters
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnUnitsMeters;

        /// <summary>
        /// chkMakeBackGColorTransparent
        /// </summary>
        private System.Windows.Forms.CheckBox chkMakeBackGColorTransparent;

        /// <summary>
        /// grpBackGColor
        /// </summary>
        private System.Windows.Forms.GroupBox grpBackGColor;

        /// <summary>
        /// btnDefineBackGColor
        /// </summary>
        private System.Windows.Forms.Button btnDefineBackGColor;

        /// <summary>
        /// pboxBackGColor
        /// </summary>
        private System.Windows.Forms.PictureBox pboxBackGColor;

        /// <summary>
        /// rbtnChangeBackColor
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnChangeBackColor;

        /// <summary>
        /// rbtnKeepBackColor
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnKeepBackColor;

        /// <summary>
        /// label5
        /// </summary>
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// txbImageDescription
        /// </summary>
        private System.Windows.Forms.TextBox txbImageDescription;

        /// <summary>
        /// Almacena el nombre de la imagen a guardar
        /// </summary>
        private System.Windows.Forms.TextBox txbImageName;

        /// <summary>
        /// label10
        /// </summary>
        private System.Windows.Forms.Label label10;

        /// <summary>
        /// label12
        /// </summary>
        private System.Windows.Forms.Label label12;

        /// <summary>
        /// ntxbOffsetY
        /// </summary>
        private NumericTextBox ntxbOffsetY;

        /// <summary>
        /// ntxbOffsetX
        /// </summary>
        private NumericTextBox ntxbOffsetX;

        /// <summary>
        /// groupBox8
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox8;

        /// <summary>
        /// label13
        /// </summary>
        private System.Windows.Forms.Label label13;

        /// <summary>
        /// chkSetScreenshotTiles
        /// </summary>
        private System.Windows.Forms.CheckBox chkSetScreenshotTiles;

        /// <summary>
        /// lblGrid
        /// </summary>
        private System.Windows.Forms.Label lblGrid;

        /// <summary>
        /// btnSelectGrid
        /// </summary>
        private System.Windows.Forms.Button btnSelectGrid;

        /// <summary>
        /// Almacena la cadena con los datos que serán enviados a lisp
        /// </summary>
        private string _lispString;

        #endregion
        #region Constructores

        /// <summary>
        /// frmExportImageGEOptions
        /// </summary>
        public frmExportImageGEOptions()
        {
            //
            // Required for  Windows Form Designer support
            //
            InitializeComponent();
            // Starts empty so that LispString holds "" until Accept builds a list. A canceled
            // dialog therefore leaves the caller an empty string.
            _lispString = "";

            //Inicializa la ayuda
            Functions.InitHelp();

            // Idiomatiza el formulario
            OnLocalization();

            // carga las configuraciones desde el Archivo de configuración XML
            CargaConfiguraciones();

            //Carga las configuraciones de datum y UTM
            CargaDatumUTM();
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Se libera cualquier recurso que esté siendo utilizado
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not when the finalizer
            // runs.
            if (disposing)
            {
                // components is never assigned in InitializeComponent, so this guard keeps the
                // call from throwing on null.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Form still has to release its own window handle and child controls,
            // whichever branch ran above.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree, applies localized resource values and wires every event
        /// handler. It also sets the defaults seen when no stored configuration loads: auto-save,
        /// no colour conversion, keep background, opacity 100, zone 14, northern hemisphere and
        /// meters. Checked values assigned here fire their CheckedChanged handlers as soon as those
        /// handlers are attached.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportImageGEOptions));
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grpBackGColor = new System.Windows.Forms.GroupBox();
            this.btnDefineBackGColor = new System.Windows.Forms.Button();
            this.chkMakeBackGColorTransparent = new System.Windows.Forms.CheckBox();
            this.pboxBackGColor = new System.Windows.Forms.PictureBox();
            this.rbtnChangeBackColor = new System.Windows.Forms.RadioButton();
            this.rbtnKeepBackColor = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkSetScreenshotTiles = new System.Windows.Forms.CheckBox();
            this.rbtnSaveImage = new System.Windows.Forms.RadioButton();
            this.rbtnAutoSaveImage = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.rbtnColConvNone = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.numImageOpacity = new System.Windows.Forms.NumericUpDown();
            this.rbtnColConvGrayScale = new System.Windows.Forms.RadioButton();
            this.rbtnColConvBW = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cboImageFormat = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.ntxbOffsetY = new ZALBEZO.NumericTextBox();
            this.ntxbOffsetX = new ZALBEZO.NumericTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txbImageName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txbImageDescription = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnSelectGrid = new System.Windows.Forms.Button();
            this.lblGrid = new System.Windows.Forms.Label();
            this.numUTMZone = new System.Windows.Forms.NumericUpDown();
            this.btnZoneUTMCalc = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.grpHemisphere = new System.Windows.Forms.GroupBox();
            this.rbtnSouthHem = new System.Windows.Forms.RadioButton();
            this.rbtnNorthHem = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnUnitsFeet = new System.Windows.Forms.RadioButton();
            this.rbtnUnitsMeters = new System.Windows.Forms.RadioButton();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grpBackGColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxBackGColor)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numImageOpacity)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).BeginInit();
            this.grpHemisphere.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.BtnHelpClick);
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
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.BtnAcceptClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grpBackGColor);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grpBackGColor
            // 
            this.grpBackGColor.Controls.Add(this.btnDefineBackGColor);
            this.grpBackGColor.Controls.Add(this.chkMakeBackGColorTransparent);
            this.grpBackGColor.Controls.Add(this.pboxBackGColor);
            this.grpBackGColor.Controls.Add(this.rbtnChangeBackColor);
            this.grpBackGColor.Controls.Add(this.rbtnKeepBackColor);
            resources.ApplyResources(this.grpBackGColor, "grpBackGColor");
            this.grpBackGColor.Name = "grpBackGColor";
            this.grpBackGColor.TabStop = false;
            // 
            // btnDefineBackGColor
            // 
            resources.ApplyResources(this.btnDefineBackGColor, "btnDefineBackGColor");
            this.btnDefineBackGColor.Name = "btnDefineBackGColor";
            this.btnDefineBackGColor.UseVisualStyleBackColor = true;
            this.btnDefineBackGColor.Click += new System.EventHandler(this.BtnDefineBackGColorClick);
            // 
            // chkMakeBackGColorTransparent
            // 
            resources.ApplyResources(this.chkMakeBackGColorTransparent, "chkMakeBackGColorTransparent");
            this.chkMakeBackGColorTransparent.Name = "chkMakeBackGColorTransparent";
            this.chkMakeBackGColorTransparent.UseVisualStyleBackColor = true;
            this.chkMakeBackGColorTransparent.CheckedChanged += new System.EventHandler(this.ChkMakeBackGColorTransparentCheckedChanged);
            // 
            // pboxBackGColor
            // 
            this.pboxBackGColor.BackColor = System.Drawing.Color.White;
            this.pboxBackGColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pboxBackGColor, "pboxBackGColor");
            this.pboxBackGColor.Name = "pboxBackGColor";
            this.pboxBackGColor.TabStop = false;
            // 
            // rbtnChangeBackColor
            // 
            resources.ApplyResources(this.rbtnChangeBackColor, "rbtnChangeBackColor");
            this.rbtnChangeBackColor.Name = "rbtnChangeBackColor";
            this.rbtnChangeBackColor.UseVisualStyleBackColor = true;
            // 
            // rbtnKeepBackColor
            // 
            resources.ApplyResources(this.rbtnKeepBackColor, "rbtnKeepBackColor");
            this.rbtnKeepBackColor.Checked = true;
            this.rbtnKeepBackColor.Name = "rbtnKeepBackColor";
            this.rbtnKeepBackColor.TabStop = true;
            this.rbtnKeepBackColor.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkSetScreenshotTiles);
            this.groupBox3.Controls.Add(this.rbtnSaveImage);
            this.groupBox3.Controls.Add(this.rbtnAutoSaveImage);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // chkSetScreenshotTiles
            // 
            resources.ApplyResources(this.chkSetScreenshotTiles, "chkSetScreenshotTiles");
            this.chkSetScreenshotTiles.Name = "chkSetScreenshotTiles";
            this.chkSetScreenshotTiles.UseVisualStyleBackColor = true;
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
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.rbtnColConvNone);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.numImageOpacity);
            this.groupBox4.Controls.Add(this.rbtnColConvGrayScale);
            this.groupBox4.Controls.Add(this.rbtnColConvBW);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.cboImageFormat);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // rbtnColConvNone
            // 
            resources.ApplyResources(this.rbtnColConvNone, "rbtnColConvNone");
            this.rbtnColConvNone.Checked = true;
            this.rbtnColConvNone.Name = "rbtnColConvNone";
            this.rbtnColConvNone.TabStop = true;
            this.rbtnColConvNone.UseVisualStyleBackColor = true;
            this.rbtnColConvNone.CheckedChanged += new System.EventHandler(this.RbtnColConvNoneCheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // numImageOpacity
            // 
            resources.ApplyResources(this.numImageOpacity, "numImageOpacity");
            this.numImageOpacity.Name = "numImageOpacity";
            this.numImageOpacity.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // rbtnColConvGrayScale
            // 
            resources.ApplyResources(this.rbtnColConvGrayScale, "rbtnColConvGrayScale");
            this.rbtnColConvGrayScale.Name = "rbtnColConvGrayScale";
            this.rbtnColConvGrayScale.UseVisualStyleBackColor = true;
            this.rbtnColConvGrayScale.CheckedChanged += new System.EventHandler(this.RbtnColConvGrayScaleCheckedChanged);
            // 
            // rbtnColConvBW
            // 
            resources.ApplyResources(this.rbtnColConvBW, "rbtnColConvBW");
            this.rbtnColConvBW.Name = "rbtnColConvBW";
            this.rbtnColConvBW.UseVisualStyleBackColor = true;
            this.rbtnColConvBW.CheckedChanged += new System.EventHandler(this.RbtnColConvBWCheckedChanged);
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
            resources.GetString("cboImageFormat.Items2"),
            resources.GetString("cboImageFormat.Items3"),
            resources.GetString("cboImageFormat.Items4")});
            resources.ApplyResources(this.cboImageFormat, "cboImageFormat");
            this.cboImageFormat.Name = "cboImageFormat";
            this.cboImageFormat.SelectedIndexChanged += new System.EventHandler(this.CboImageFormatSelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.txbImageName);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.txbImageDescription);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.grpHemisphere);
            this.tabPage2.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.ntxbOffsetY);
            this.groupBox8.Controls.Add(this.ntxbOffsetX);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // ntxbOffsetY
            // 
            this.ntxbOffsetY.AllowNegative = true;
            this.ntxbOffsetY.AllowZero = true;
            this.ntxbOffsetY.DecimalPlaces = 0;
            this.ntxbOffsetY.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbOffsetY.DoubleValue = 0D;
            this.ntxbOffsetY.Format = "0.0000";
            this.ntxbOffsetY.IntValue = 0;
            resources.ApplyResources(this.ntxbOffsetY, "ntxbOffsetY");
            this.ntxbOffsetY.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbOffsetY.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbOffsetY.Name = "ntxbOffsetY";
            this.ntxbOffsetY.ValidNumber = false;
            // 
            // ntxbOffsetX
            // 
            this.ntxbOffsetX.AllowNegative = true;
            this.ntxbOffsetX.AllowZero = true;
            this.ntxbOffsetX.DecimalPlaces = 0;
            this.ntxbOffsetX.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ntxbOffsetX.DoubleValue = 0D;
            this.ntxbOffsetX.Format = "0.0000";
            this.ntxbOffsetX.IntValue = 0;
            resources.ApplyResources(this.ntxbOffsetX, "ntxbOffsetX");
            this.ntxbOffsetX.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.ntxbOffsetX.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.ntxbOffsetX.Name = "ntxbOffsetX";
            this.ntxbOffsetX.ValidNumber = false;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // txbImageName
            // 
            resources.ApplyResources(this.txbImageName, "txbImageName");
            this.txbImageName.Name = "txbImageName";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txbImageDescription
            // 
            resources.ApplyResources(this.txbImageDescription, "txbImageDescription");
            this.txbImageDescription.Name = "txbImageDescription";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnSelectGrid);
            this.groupBox5.Controls.Add(this.lblGrid);
            this.groupBox5.Controls.Add(this.numUTMZone);
            this.groupBox5.Controls.Add(this.btnZoneUTMCalc);
            this.groupBox5.Controls.Add(this.label2);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // btnSelectGrid
            // 
            resources.ApplyResources(this.btnSelectGrid, "btnSelectGrid");
            this.btnSelectGrid.Name = "btnSelectGrid";
            this.btnSelectGrid.UseVisualStyleBackColor = true;
            this.btnSelectGrid.Click += new System.EventHandler(this.BtnSelectGridClick);
            // 
            // lblGrid
            // 
            resources.ApplyResources(this.lblGrid, "lblGrid");
            this.lblGrid.Name = "lblGrid";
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
            this.numUTMZone.ValueChanged += new System.EventHandler(this.NumUTMZoneValueChanged);
            // 
            // btnZoneUTMCalc
            // 
            resources.ApplyResources(this.btnZoneUTMCalc, "btnZoneUTMCalc");
            this.btnZoneUTMCalc.Name = "btnZoneUTMCalc";
            this.btnZoneUTMCalc.UseVisualStyleBackColor = true;
            this.btnZoneUTMCalc.Click += new System.EventHandler(this.BtnZoneUTMCalcClick);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            this.rbtnNorthHem.CheckedChanged += new System.EventHandler(this.RbtnNorthHemCheckedChanged);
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
            this.rbtnUnitsMeters.CheckedChanged += new System.EventHandler(this.RbtnUnitsMetersCheckedChanged);
            // 
            // frmExportImageGEOptions
            // 
            this.AcceptButton = this.btnAccept;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmExportImageGEOptions";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FrmImageGEOptionsLoad);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.grpBackGColor.ResumeLayout(false);
            this.grpBackGColor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxBackGColor)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numImageOpacity)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUTMZone)).EndInit();
            this.grpHemisphere.ResumeLayout(false);
            this.grpHemisphere.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Almacena la cadena con los datos que serán enviados a lisp
        /// </summary>
        public string LispString
        {
            // Holds the list built by BtnAcceptClick. It is only meaningful after the dialog
            // returns OK.
            get { return _lispString; }
            // Overwrites the built list. The next Accept replaces it again, because BtnAcceptClick
            // restarts the string with "(".
            set { _lispString = value; }
        }

        #endregion
        #region Eventos

        #region Botones

        /// <summary>
        /// Cuadro de dialogo para seleccionar el color de fondo
        /// </summary>
        /// <param name="sender">Objeto que provocó el evento (no se utiliza)</param>
        /// <param name="e">Información del evento (no se utiliza)</param>
        void BtnDefineBackGColorClick(object sender, EventArgs e)
        {
            // The dialog starts with its own default colour, not the colour currently shown in
            // pboxBackGColor.
            var colorDialog = new System.Windows.Forms.ColorDialog();

            DialogResult result = colorDialog.ShowDialog();

            // On Cancel the picture box and the radio buttons keep their previous state.
            if (result == DialogResult.OK)
            {
                // The picture box doubles as storage for the chosen colour. BtnAcceptClick and
                // SaveConfig read its R, G and B from here.
                this.pboxBackGColor.BackColor = colorDialog.Color;
                // Selecting "change" here means the chosen colour is actually sent. Without it,
                // Accept would send 1 0 (255 255 255) while rbtnKeepBackColor stayed checked.
                this.rbtnChangeBackColor.Checked = true;
            }
        }

        /// <summary>
        /// Abre el formulario que calcula la zona coneniente según la localización del punto
        /// </summary>
        /// <param name="sender">Objeto que provocó el evento (no se utiliza)</param>
        /// <param name="e">Información del evento (no se utiliza)</param>
        void BtnZoneUTMCalcClick(object sender, EventArgs e)
        {
            // Opens the zone calculator modally and reads its public _utmZone field only after an
            // OK result.
            var frmUTM = new frmUTMZoneCalc();

            DialogResult resul = frmUTM.ShowDialog();

            if (resul == DialogResult.OK)
            {
                // The value must lie within the 1–60 Minimum/Maximum set in InitializeComponent,
                // because NumericUpDown rejects values outside that range. If the zone differs
                // from the current one, NumUTMZoneValueChanged fires and recomputes _gridName and
                // _epsg.
                this.numUTMZone.Value = frmUTM._utmZone;
            }
        }

        /// <summary>
        /// Has an empty body. The checkbox state is read only when Accept builds the list and when
        /// SaveConfig writes it.
        /// </summary>
        void ChkMakeBackGColorTransparentCheckedChanged(object sender, EventArgs e)
        {

        }

       

        /// <summary>
        /// Envía la cadena con los datos seleccionados
        /// </summary>
        /// <param name="sender">Objeto que provocó el evento (no se utiliza)</param>
        /// <param name="e">Información del evento (no se utiliza)</param>
        void BtnAcceptClick(object sender, EventArgs e)
        {
            //Mote
            string imagenMote = "";

            // Only the "choose where to save" option asks for a path. With auto-save the first
            // list item stays "".
            if (this.rbtnSaveImage.Checked)
            {

                // Crear una instancia de la clase SaveFileDialog
                SaveFileDialog sfDialog1 = new SaveFileDialog();

                // Propiedades de la ventana SaveFileDialog
                sfDialog1.Title = "Guardar archivo de imagen";
                // Starts the dialog with an empty file name, so the user always types or picks
                // one.
                sfDialog1.FileName = "";

                //Filtro de archivos 
                if (this.cboImageFormat.Text == "BMP")
                {
                    // Each filter holds one pattern, so FilterIndex 1 below selects it. If the
                    // combo text matches no branch, no filter is set and the dialog lists every
                    // file.
                    sfDialog1.Filter = "Archivo BMP|*.bmp";
                }
                else if (this.cboImageFormat.Text == "JPEG")
                {
                    sfDialog1.Filter = "Archivo JPEG|*.jpeg";
                }
                else if (this.cboImageFormat.Text == "TIFF")
                {
                    sfDialog1.Filter = "Archivo TIFF|*.tiff";
                }
                else if (this.cboImageFormat.Text == "JPEG")
                {
                    sfDialog1.Filter = "Archivo JPEG|*.jpeg";
                }
                else if (this.cboImageFormat.Text == "PNG")
                {
                    sfDialog1.Filter = "Archivo PNG|*.png";
                }
                else if (this.cboImageFormat.Text == "GIF")
                {
                    sfDialog1.Filter = "Archivo GIF|*.gif";
                }
                
                // Filter indexes are 1-based, so 1 is the single pattern set above.
                sfDialog1.FilterIndex = 1;

                //Ventana de diálogo
                if (sfDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //Obtiene la ruta y nombre de la imagen con que se guardará
                    imagenMote = sfDialog1.FileName;
                }
                else 
                {
                    // Leaves the dialog open with DialogResult unset and LispString unchanged, so
                    // the user can change options or try again.
                    return;
                }
            }

            // Rebuilds the whole list from scratch on every accepted click. The items are
            // positional, so the order of the appends below must not change.
            _lispString = "(";                      //Inicio 

            // Backslashes become forward slashes inside the quoted path, for example C:\img\a.png
            // becomes "C:/img/a.png". An auto-save run sends "".
            _lispString += "\"" + imagenMote.Replace('\\', '/') + "\"";         //Dirección en que será almacenada la imagen que se realizó

            // Colour mode code: 0 for no conversion, 1 for black and white, and 2 for grayscale,
            // which is reached as the else case.
            if (this.rbtnColConvNone.Checked)
            {
                _lispString += " 0";
            }
            else if (this.rbtnColConvBW.Checked)
            {
                _lispString += " 1";
            }
            else
            {
                _lispString += " 2";
            }

            // Sends the combo's display text in quotes, for example "PNG".
            _lispString += " \"" + this.cboImageFormat.Text + "\"";     //Formato de guardado por default

            // Maps the 0–100 percentage onto 0–255 using decimal math, then truncates. For
            // example, 100 gives 255 and 50 gives 127.5, which becomes 127.
            _lispString += " " + (int)((this.numImageOpacity.Value / 100) * 255);

            // Keep-colour flag. It is 1 only when the group, the radio and its check all agree. In
            // black-and-white or grayscale mode the radio is disabled, so the flag is 0 even if
            // the radio is still checked.
            _lispString += (this.grpBackGColor.Enabled && this.rbtnKeepBackColor.Enabled && this.rbtnKeepBackColor.Checked) ? (" 1") : (" 0"); //0-false y 1-true

            // Change-colour flag, with the same three conditions as the keep flag. Both flags can
            // therefore be 0 at once.
            _lispString += (this.grpBackGColor.Enabled && this.rbtnChangeBackColor.Enabled && this.rbtnChangeBackColor.Checked) ? (" 1") : (" 0");      //0-false y 1-true

            //Cambia el color de fondo si se selecciona
            if (this.grpBackGColor.Enabled && this.rbtnChangeBackColor.Enabled && this.rbtnChangeBackColor.Checked)
            {
                // Sends the custom colour as a nested list of 0–255 channel values, for example (0
                // 128 255).
                _lispString += " (" + this.pboxBackGColor.BackColor.R + " " + this.pboxBackGColor.BackColor.G + " " + this.pboxBackGColor.BackColor.B + ")";       //Color de fondo personalizado
            }
            else
            {
                // In every other case a white triple is sent, so the list always holds the same
                // number of items.
                _lispString += " (255 255 255)";
            }

            // Transparency flag, which depends on the checkbox's Enabled state.
            // CboImageFormatSelectedIndexChanged enables it only for PNG, while each colour-mode
            // handler enables it. Whichever of these ran last decides.
            _lispString += (this.grpBackGColor.Enabled && this.chkMakeBackGColorTransparent.Enabled && this.chkMakeBackGColorTransparent.Checked) ? (" 1") : (" 0");        //0-false y 1-true

            // The name and description are wrapped in double quotes as typed.
            _lispString += " \"" + this.txbImageName.Text + "\"";   //Nombre de la imagen que se envía a GE

            _lispString += " \"" + this.txbImageDescription.Text + "\"";   //Descripción de la imagen que se envía a GE

            // Sends the zone as a whole number from 1 to 60, as bounded by numUTMZone.
            _lispString += " " + (int)(this.numUTMZone.Value);

            // Hemisphere flag: 0 for north and 1 for south.
            _lispString += this.rbtnNorthHem.Checked ? " 0" : " 1";

            // Unit flag: 0 for meters and 1 for feet.
            _lispString += this.rbtnUnitsMeters.Checked ? " 0" : " 1";

            // The X and Y offsets are appended as doubles converted with default string
            // formatting, for example 0 or 12.5.
            _lispString += " " + ntxbOffsetX.DoubleValue;       //Desplazamiento en X manual del datum

            _lispString += " " + ntxbOffsetY.DoubleValue;       //Desplazamiento en Y manual del datum

            // The EPSG code may have been rewritten by the zone or hemisphere handlers through
            // SetWGS84Data, not only by the grid selector.
            _lispString += " " + _epsg.ToString();              //EPSG del Tipo de datum que se selecciona por el usuario

            // The tiles flag is the last item. A complete list looks like ("" 0 "PNG" 255 1 0 (255
            // 255 255) 0 "n" "d" 14 0 0 0 0 32614 0).
            _lispString += this.chkSetScreenshotTiles.Checked ? (" 1") : (" 0"); //Instrucción para realizar fotogramas y unirlos

            _lispString += ")";

            // Set before SaveConfig, so the caller sees OK whether or not the save succeeds.
            // SaveConfig swallows its own exceptions.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

            // Guarda las configuracion del formulario en archivo de configuración
            SaveConfig();
            
            // Closes explicitly after saving. The earlier DialogResult assignment is what reports
            // OK to ShowDialog.
            this.Close();
        }

        #region Botones Radio

        /// <summary>
        /// CheckedChanged also fires when the radio is being unchecked, so the body acts only on
        /// the newly checked button. Black-and-white mode disables the keep/change colour choice
        /// but leaves transparency enabled.
        /// </summary>
        void RbtnColConvBWCheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnColConvBW.Checked)
            {
                this.grpBackGColor.Enabled = true;
                this.rbtnKeepBackColor.Enabled = false;
                this.rbtnChangeBackColor.Enabled = false;
                this.pboxBackGColor.Enabled = false;
                this.btnDefineBackGColor.Enabled = false;
                this.chkMakeBackGColorTransparent.Enabled = true;
            }
        }

        /// <summary>
        /// Grayscale mode applies the same control states as black-and-white, so both background
        /// flags become 0 when the list is built.
        /// </summary>
        void RbtnColConvGrayScaleCheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnColConvGrayScale.Checked)
            {
                this.grpBackGColor.Enabled = true;
                this.rbtnKeepBackColor.Enabled = false;
                this.rbtnChangeBackColor.Enabled = false;
                this.pboxBackGColor.Enabled = false;
                this.btnDefineBackGColor.Enabled = false;
                this.chkMakeBackGColorTransparent.Enabled = true;
            }
        }

        /// <summary>
        /// No-conversion mode re-enables the whole background-colour group, including the colour
        /// picker and the transparency box.
        /// </summary>
        void RbtnColConvNoneCheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnColConvNone.Checked)
            {
                this.grpBackGColor.Enabled = true;
                this.rbtnKeepBackColor.Enabled = true;
                this.rbtnChangeBackColor.Enabled = true;
                this.pboxBackGColor.Enabled = true;
                this.btnDefineBackGColor.Enabled = true;
                this.chkMakeBackGColorTransparent.Enabled = true;
            }
        }

        #endregion

        void CboImageFormatSelectedIndexChanged(object sender, EventArgs e)
        {
            // Exact, case-sensitive match on the displayed text, so only the "PNG" entry enables
            // transparency.
            this.chkMakeBackGColorTransparent.Enabled = this.cboImageFormat.Text == "PNG";
        }
        #endregion

        #region Métodos y funciones

        #region Formulario

        /// <summary>
        /// Abre la ayuda del formulario
        /// </summary>
        /// <param name="sender">Objeto que provocó el evento (no se utiliza)</param>
        /// <param name="e">Información del evento (no se utiliza)</param>
        void BtnHelpClick(object sender, EventArgs e)
        {
            
            // Uses the help provider that Functions.InitHelp set up in the constructor. The topic
            // id is passed as the string "50".
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "50");
            
        }

        #endregion
        #region Manejo de configuraciones

        /// <summary>
        /// Guarda las configuraciones en el archivo de configuración
        /// </summary>
        private void SaveConfig()
        {
            // All writes share one try block. If any write throws, the remaining keys are skipped
            // and the error is silently ignored.
            try
            {
                // Crea el acceso al archivo de configuración
                Profile profile = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");

                //Opciones de la imagen de salida
                profile.SetValue("ExportImageToGE", "ImageAutoSave", this.rbtnAutoSaveImage.Checked);

                // Both radio states are saved, so CargaConfiguraciones can restore whichever one
                // was checked.
                profile.SetValue("ExportImageToGE", "ImageSelectWhereToSave", this.rbtnSaveImage.Checked);

                profile.SetValue("ExportImageToGE", "ImageSetTiles", this.chkSetScreenshotTiles.Checked);

                // Each of the three colour modes is saved as its own boolean, and the load step
                // reads them back in the same order.
                profile.SetValue("ExportImageToGE", "ImageCaptureFullColor", this.rbtnColConvNone.Checked);

                profile.SetValue("ExportImageToGE", "ImageCaptureGrayscale", this.rbtnColConvGrayScale.Checked);

                profile.SetValue("ExportImageToGE", "ImageCaptureBW", this.rbtnColConvBW.Checked);

                profile.SetValue("ExportImageToGE", "ImageCaptureFormat", this.cboImageFormat.Text);

                // Written as a decimal. CargaConfiguraciones parses it back with the en-US
                // culture.
                profile.SetValue("ExportImageToGE", "ImageCaptureOpacity", this.numImageOpacity.Value);

                profile.SetValue("ExportImageToGE", "ImageBGKeepColor", this.rbtnKeepBackColor.Checked);

                profile.SetValue("ExportImageToGE", "ImageBGChangeColor", this.rbtnChangeBackColor.Checked);

                // The colour is stored as three byte channels and rebuilt with Color.FromArgb on
                // load.
                profile.SetValue("ExportImageToGE", "ImageBGColorRed", this.pboxBackGColor.BackColor.R);

                profile.SetValue("ExportImageToGE", "ImageBGColorGreen", this.pboxBackGColor.BackColor.G);

                profile.SetValue("ExportImageToGE", "ImageBGColorBlue", this.pboxBackGColor.BackColor.B);

                profile.SetValue("ExportImageToGE", "ImageBGMakeTransparent", this.chkMakeBackGColorTransparent.Checked);

                // Opciones del nombre de la imagen
                profile.SetValue("ExportImageToGE", "DatumImageName", this.txbImageName.Text);

                // The key names here must match the ones CargaConfiguraciones reads, or the values
                // will not come back on the next open.
                profile.SetValue("ExportImageToGE", "DatumImageDesc", this.txbImageDescription.Text);

                // de datum
                profile.SetValue("GridDatum", "DatumUnitsMeters", this.rbtnUnitsMeters.Checked);

                // The unit choices go under the "GridDatum" section, not "ExportImageToGE". Load
                // reads them from the same section.
                profile.SetValue("GridDatum", "DatumUnitsFeet", this.rbtnUnitsFeet.Checked);

                // The offsets are saved as doubles and read back with the en-US culture.
                profile.SetValue("ExportImageToGE", "DatumOffsetX", this.ntxbOffsetX.DoubleValue);

                profile.SetValue("ExportImageToGE", "DatumOffsetY", this.ntxbOffsetY.DoubleValue);


            }
            catch
            {
            }
        }

        /// <summary>
        /// Lee las configuraciones guardadas en el archivo de configuración
        /// </summary>
        private void CargaConfiguraciones()
        {
            // Any missing key or failed parse ends the block. Assignments already made are kept,
            // later controls keep their designer defaults, and the error is ignored.
            try
            {
                // Crea el archivo de profile con la referencia al archivo de configuración
                Profile profile = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");

                //Datos del Grid Datum
                _epsg = int.Parse(((String)profile.GetValue("GridDatum", "EPSG")));
                // Loaded before any control. If the EPSG parse throws, _epsg stays 0, both names
                // stay null, and CargaDatumUTM then disables the UTM controls.
                _gridName = (String)profile.GetValue("GridDatum", "GridName");
                _countryName = (String)profile.GetValue("GridDatum", "CountryName");

                //Opciones de la imagen de salida
                this.rbtnAutoSaveImage.Checked = Boolean.Parse((String)profile.GetValue("ExportImageToGE", "ImageAutoSave"));

                // Setting a radio's Checked clears its group partner. The stored pair is expected
                // to hold exactly one true value.
                this.rbtnSaveImage.Checked = Boolean.Parse((String)profile.GetValue("ExportImageToGE", "ImageSelectWhereToSave"));

                this.chkSetScreenshotTiles.Checked = Boolean.Parse((String)profile.GetValue("ExportImageToGE", "ImageSetTiles"));

                // Assigning these fires the colour-mode handlers, so the background-colour
                // controls are enabled to match the restored mode.
                this.rbtnColConvNone.Checked = Boolean.Parse((String)profile.GetValue("ExportImageToGE", "ImageCaptureFullColor"));

                this.rbtnColConvGrayScale.Checked = Boolean.Parse((String)profile.GetValue("ExportImageToGE", "ImageCaptureGrayscale"));

                this.rbtnColConvBW.Checked = Boolean.Parse((String)profile.GetValue("ExportImageToGE", "ImageCaptureBW"));

                this.cboImageFormat.Text = (String)profile.GetValue("ExportImageToGE", "ImageCaptureFormat");

                // The en-US culture keeps the decimal separator as "." whatever the machine locale
                // is.
                this.numImageOpacity.Value = decimal.Parse((String)profile.GetValue("ExportImageToGE", "ImageCaptureOpacity"), Interface._cInfoEnUS);

                this.rbtnKeepBackColor.Checked = Boolean.Parse((String)profile.GetValue("ExportImageToGE", "ImageBGKeepColor"));

                this.rbtnChangeBackColor.Checked = Boolean.Parse((String)profile.GetValue("ExportImageToGE", "ImageBGChangeColor"));

                // Each channel must parse to 0–255, because Color.FromArgb throws outside that
                // range.
                this.pboxBackGColor.BackColor = Color.FromArgb(int.Parse((String)profile.GetValue("ExportImageToGE", "ImageBGColorRed")),
                    int.Parse((String)profile.GetValue("ExportImageToGE", "ImageBGColorGreen")),
                    int.Parse((String)profile.GetValue("ExportImageToGE", "ImageBGColorBlue")));

                // Restoring the format above has already run CboImageFormatSelectedIndexChanged,
                // which may have changed the checkbox's Enabled state. Only its Checked state is
                // restored here.
                this.chkMakeBackGColorTransparent.Checked = Boolean.Parse((String)profile.GetValue("ExportImageToGE", "ImageBGMakeTransparent"));

                // Opciones del nombre de la imagen
                this.txbImageName.Text = (String)profile.GetValue("ExportImageToGE", "DatumImageName");

                this.txbImageDescription.Text = (String)profile.GetValue("ExportImageToGE", "DatumImageDesc");

                // de datum
                this.rbtnUnitsMeters.Checked = Boolean.Parse((String)profile.GetValue("GridDatum", "DatumUnitsMeters"));

                this.rbtnUnitsFeet.Checked = Boolean.Parse((String)profile.GetValue("GridDatum", "DatumUnitsFeet"));

                this.ntxbOffsetX.DoubleValue = double.Parse((String)profile.GetValue("ExportImageToGE", "DatumOffsetX"), Interface._cInfoEnUS);

                this.ntxbOffsetY.DoubleValue = double.Parse((String)profile.GetValue("ExportImageToGE", "DatumOffsetY"), Interface._cInfoEnUS);

            }
            catch
            {
            }
        }

        #endregion 

        /// <summary>
        /// Verifica el EPSG y selecciona el nombre real del grid datum
        /// </summary>
        private void CargaDatumUTM()
        {
            // String concatenation treats a null name as empty, so with nothing loaded the label
            // shows ", ".
            this.lblGrid.Text = _countryName + ", " + _gridName;

            // The UTM zone, hemisphere and calculator are only editable when the EPSG lies in one
            // of the two ranges that EpsgUTMEnable accepts.
            if (EpsgUTMEnable(this._epsg))
            {
                this.numUTMZone.Enabled = true;
                this.btnZoneUTMCalc.Enabled = true;
                this.grpHemisphere.Enabled = true;

                // The hemisphere radios are set before the zone. NumUTMZoneValueChanged reads
                // rbtnSouthHem, so it then sees the correct hemisphere.
                if (this._epsg >= 32601 && this._epsg <= 32660)
                {
                    this.rbtnSouthHem.Checked = false;
                    this.rbtnNorthHem.Checked = true;
                    // The zone is the offset from the base code, for example 32614 - 32600 = 14.
                    // The range check keeps the result within 1–60. The assignment fires
                    // ValueChanged only if the zone actually changes.
                    this.numUTMZone.Value = this._epsg - 32600;
                }
                else
                {
                    this.rbtnSouthHem.Checked = true;
                    this.rbtnNorthHem.Checked = false;
                    // Southern codes use the other base, for example 32719 - 32700 = 19.
                    this.numUTMZone.Value = this._epsg - 32700;
                }
            }
            else
            {
                // Outside both ranges, the zone and hemisphere keep their last values but are
                // greyed out. Accept still sends them.
                this.numUTMZone.Enabled = false;
                this.btnZoneUTMCalc.Enabled = false;
                this.grpHemisphere.Enabled = false;
            }
        }

        /// <summary>
        /// Verifica que el EPSG seleccionado permita la conversión a UTM
        /// </summary>
        /// <param name="epsg"></param>
        /// <returns></returns>
        private bool EpsgUTMEnable(int epsg)
        {
            // Accepts two 60-code blocks: 32601–32660 for the northern hemisphere and 32701–32760
            // for the southern, matching the two branches in CargaDatumUTM.
            if ((epsg >= 32601 && epsg <= 32660) || (epsg >= 32701 && epsg <= 32760))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Abre el formulario para seleccionar el Grid
        /// </summary>
        /// <param name="sender">Objeto que provocó el evento (no se utiliza)</param>
        /// <param name="e">Información del evento (no se utiliza)</param>
        private void BtnSelectGridClick(object sender, EventArgs e)
        {

            frmSelectGridDatum frmGridDatum = new frmSelectGridDatum();
            // Runs modally. The result is read from the form's DialogResult afterwards, not from
            // the ShowDialog return value.
            frmGridDatum.ShowDialog();

            if (frmGridDatum.DialogResult == DialogResult.OK)
            {
                // Copies the three public fields only on OK. Canceling keeps the current grid.
                _gridName = frmGridDatum.m_gridName;
                this._epsg = frmGridDatum.m_EPSG;
                this._countryName = frmGridDatum.m_countryName;

                // Re-running this refreshes the label and re-derives the zone and hemisphere, or
                // greys them out, for the new EPSG.
                CargaDatumUTM();
            }
        }

        /// <summary>
        /// Verifica en que zona cae el número de zona UTM seleccionado
        /// </summary>
        /// <param name="sender">Objeto que provocó el evento (no se utiliza)</param>
        /// <param name="e">Información del evento (no se utiliza)</param>
        void NumUTMZoneValueChanged(object sender, EventArgs e)
        {
            // Passes the zone and whether south is checked. SetWGS84Data receives _gridName and
            // _epsg by reference, so it may replace both before the label is refreshed.
            Functions.SetWGS84Data((int)this.numUTMZone.Value, this.rbtnSouthHem.Checked, ref this._gridName, ref this._epsg);
            this.lblGrid.Text = _countryName + ", " + _gridName;
        }

        /// <summary>
        /// Actualiza el Radio button de Norte o Sur
        /// </summary>
        /// <param name="sender">Objeto que provocó el evento (no se utiliza)</param>
        /// <param name="e">Información del evento (no se utiliza)</param>
        void RbtnNorthHemCheckedChanged(object sender, EventArgs e)
        {
            // Only the north radio is wired, but any toggle in the two-button group changes its
            // Checked state, so this runs for either choice. The negation turns "north checked"
            // into the southern flag.
            Functions.SetWGS84Data((int)this.numUTMZone.Value, !(this.rbtnNorthHem.Checked), ref this._gridName, ref this._epsg);
            this.lblGrid.Text = _countryName + ", " + _gridName;
        }

        /// <summary>
        /// Unidades en metros
        /// </summary>
        /// <param name="sender">Objeto que provocó el evento (no se utiliza)</param>
        /// <param name="e">Información del evento (no se utiliza)</param>
        void RbtnUnitsMetersCheckedChanged(object sender, EventArgs e)
        {

        }

        #endregion
        #endregion

        #region Localización

        /// <summary>
        /// Metodo para cargar la localización del formulario
        /// </summary>
        private void OnLocalization()
        {
            // Suspends layout so that the many text changes below do not trigger a relayout each
            // time.
            this.SuspendLayout();

            // With no message document loaded, the texts from the form's resources stay in place.
            if (Interface._messageDoc != null)
            {
                this.SuspendLayout();

                // Each text comes from a numeric message id. The empty second argument is passed
                // unchanged to GetTranslatedMessage.
                this.Text = Functions.GetTranslatedMessage(125, "");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "");

                btnDefineBackGColor.Text = Functions.GetTranslatedMessage(126, "");
                btnHelp.Text = Functions.GetTranslatedMessage(8, "");
                btnSelectGrid.Text = Functions.GetTranslatedMessage(112, "");
                btnZoneUTMCalc.Text = Functions.GetTranslatedMessage(127, "");

                chkMakeBackGColorTransparent.Text = Functions.GetTranslatedMessage(128, "");
                chkSetScreenshotTiles.Text = Functions.GetTranslatedMessage(129, "");

                groupBox1.Text = Functions.GetTranslatedMessage(55, "");
                groupBox3.Text = Functions.GetTranslatedMessage(130, "");
                groupBox4.Text = Functions.GetTranslatedMessage(131, "");
                groupBox5.Text = Functions.GetTranslatedMessage(132, "");
                groupBox8.Text = Functions.GetTranslatedMessage(106, "");
                grpBackGColor.Text = Functions.GetTranslatedMessage(133, "");
                grpHemisphere.Text = Functions.GetTranslatedMessage(134, "");

                label1.Text = Functions.GetTranslatedMessage(135, "");
                label10.Text = Functions.GetTranslatedMessage(136, "");
                label12.Text = Functions.GetTranslatedMessage(137, "");
                label13.Text = Functions.GetTranslatedMessage(138, "");
                label2.Text = Functions.GetTranslatedMessage(139, "");
                label4.Text = Functions.GetTranslatedMessage(140, "");
                label5.Text = Functions.GetTranslatedMessage(141, "");

                rbtnAutoSaveImage.Text = Functions.GetTranslatedMessage(142, "");
                rbtnChangeBackColor.Text = Functions.GetTranslatedMessage(143, "");
                rbtnColConvBW.Text = Functions.GetTranslatedMessage(144, "");
                rbtnColConvGrayScale.Text = Functions.GetTranslatedMessage(145, "");
                rbtnColConvNone.Text = Functions.GetTranslatedMessage(146, "");
                rbtnKeepBackColor.Text = Functions.GetTranslatedMessage(147, "");
                rbtnNorthHem.Text = Functions.GetTranslatedMessage(148, "");
                rbtnSaveImage.Text = Functions.GetTranslatedMessage(149, "");
                rbtnSouthHem.Text = Functions.GetTranslatedMessage(150, "");
                rbtnUnitsFeet.Text = Functions.GetTranslatedMessage(99, "");
                rbtnUnitsMeters.Text = Functions.GetTranslatedMessage(100, "");

                tabPage1.Text = Functions.GetTranslatedMessage(151, "");
                tabPage2.Text = Functions.GetTranslatedMessage(152, "");
                // Gives the image name a translated default. CargaConfiguraciones runs after this
                // in the constructor, so a stored name replaces it when that key loads.
                txbImageName.Text = Functions.GetTranslatedMessage(151, "");

                // Applies the pending layout once, without forcing an immediate layout pass.
                this.ResumeLayout(false);
            }
        }

        #endregion   

        /// <summary>
        /// By the time Load fires, the constructor has finished, so the label shows the latest
        /// country and grid names, including any that the zone handlers rewrote.
        /// </summary>
        private void FrmImageGEOptionsLoad(object sender, EventArgs e)
        {
            this.lblGrid.Text = _countryName + ", " + _gridName;
        }

       
    } 

    #endregion

}//Termina el namespace
