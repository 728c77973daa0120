/*
 * A modal options dialog that collects the settings for importing KML objects (closed polygons,
 * routes and placemarks) and packs them into one parenthesised LispString for the caller. The
 * constructor fills the layer, text style and unit lists, adjusts the layout for the geo-reference
 * mode, and restores the saved choices from AppConfig.cfg. On accept, btnAccept_Click checks the
 * choices and resolves a KML file name. It then shows frmKmlTree so objects can be picked. If the
 * user confirms there, it builds LispString from this form's controls plus the tree's own
 * LispString, saves the settings and closes with DialogResult.OK. The caller should read
 * LispString only after that result, since no other path sets it.
 */
namespace ZALBEZOF
{
    using DevComponents.DotNetBar;
    using AMS.Profile;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// The import options form. Its check boxes, radio buttons and numeric boxes are both the state
    /// that SaveSettings and RestoreSettings persist and the input that SetLispString serialises,
    /// so the control set and the key names must stay in step across those three methods.
    /// </summary>
    public class frmImportObjectsFromGEOptions : Form
    {
        /// <summary>
        /// Pixel offset with the same value (0x37, i.e. 55) as the literal the constructor uses to
        /// pull the lower controls up when the unit row is not shown.
        /// </summary>
        private const int topDif = 0x37;
        private AcColorComboBox cboBlockTextColor;
        private ComboBox cboBlockLayer;
        private AcColorComboBox cboPMTextColor;
        private ComboBox cboPMTextLayer;
        private ComboBox cboPMTextStyle;
        /// <summary>
        /// Holds CUnit entries added in the constructor, in a fixed order: index 1 is Foot, index 7
        /// is Meter and the last entry is the editable custom unit. RestoreSettings relies on these
        /// positions.
        /// </summary>
        private ComboBox cboUnits;
        private CheckBox chkAnnotPMDesc;
        private CheckBox chkAnnotPMName;
        private CheckBox chkbPlacemarks;
        /// <summary>
        /// Its value counts in btnAccept_Click only while it is also Enabled.
        /// rbtnDraw3dPoly_CheckedChanged ties that Enabled state to the 3D polyline option.
        /// </summary>
        private CheckBox chkbVtxElevation;
        private CheckBox chkClosedPolygon;
        private CheckBox chkDrawOutline;
        private CheckBox chkFillPolygon;
        private CheckBox chkKeepFillColor;
        private CheckBox chkKeepOutlineColor;
        private CheckBox chkOpenPolygon;
        private IContainer components = null;
        private Button btnAccept;
        private Button btnCancel;
        private Button btnHelp;
        private Button btnSelectBlock;
        private GroupBox grpFill;
        private GroupBox grpLine;
        private GroupBox grpPolyType;
        private GroupBox groupBox8;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox2;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private GroupBox grpImpData;
        private Label label1;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label2;
        private Label label20;
        private Label label21;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label lblInsertionUnits;
        /// <summary>
        /// Its Text is the selected placemark block name. It is saved as BlockName, used to locate
        /// the block preview image, and written quoted into LispString.
        /// </summary>
        private Label lblBlockName;
        private Label lblConvToMeterFac;
        /// <summary>
        /// Backing store for LispString. It is rebuilt from scratch by SetLispString and is
        /// otherwise null.
        /// </summary>
        private string _lispString;
        private RadioButton rbtnDraw3dPoly;
        private RadioButton rbtnDrawHeavyPoly;
        private RadioButton rbtnDrawLwPoly;
        private RadioButton rbtnElevAbs;
        private RadioButton rbtnElevTerrain;
        private RadioButton rbtnElevZero;
        private RadioButton rbtnImpDataFromGE;
        private RadioButton rbtnSelectKMLFile;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage3;
        private TabPage tabPage4;
        /// <summary>
        /// Application interface passed in by the caller. It supplies the default KML file name and
        /// is handed on to frmKmlTree.
        /// </summary>
        private Interface _appGE;
        private AcNumericFBox ntxbPMTextSize;
        private NumericTextBox ntxBlockScaleX;
        private NumericTextBox ntxBlockScaleY;
        private NumericTextBox ntxbBlockOffsetX;
        private NumericTextBox ntxbBlockOffsetY;
        /// <summary>
        /// Shows the conversion-to-meter factor of the selected unit. Its Text, not its numeric
        /// value, is the last item written into LispString.
        /// </summary>
        private NumericTextBox txbConvToMeterFac;
        private PictureBox pboxPMBlock;
        /// <summary>
        /// Loaded from the GridDatum/EPSG key at the start of RestoreSettings. It is read before
        /// all other keys, so a missing or unparsable value there stops every later setting from
        /// loading.
        /// </summary>
        private int m_EPSG;
        /// <summary>
        /// When true, the unit row is shown and the window gets the geo-reference title. It is also
        /// passed to frmKmlTree.
        /// </summary>
        private bool _setGeoRefParams;

        /// <summary>
        /// The layers and textStyles arrays feed the combo boxes; layers go to both the block layer
        /// list and the placemark text layer list. currentLayer and currentStyle are the initial
        /// selections, and saved settings may replace them later. The steps run in order:
        /// InitializeComponent builds the controls, the help file is initialised for btnHelp_Click,
        /// and captions are translated.
        /// </summary>
        public frmImportObjectsFromGEOptions(Interface appGE, string[] layers, string[] textStyles, string currentLayer, string currentStyle, bool setGeoRefParams)
        {
            this.InitializeComponent();
            //先初始化帮助文件
            Functions.InitHelp();
            this._appGE = appGE;
            this._setGeoRefParams = setGeoRefParams;
            foreach (string str in layers)
            {
                this.cboBlockLayer.Items.Add(str);
                this.cboPMTextLayer.Items.Add(str);
            }
            this.cboBlockLayer.Text = currentLayer;
            this.cboPMTextLayer.Text = currentLayer;
            foreach (string str2 in textStyles)
            {
                this.cboPMTextStyle.Items.Add(str2);
            }
            this.cboPMTextStyle.Text = currentStyle;
            // Runs before the geo-reference branch, so in that mode the title set below replaces
            // the one TranslateForm assigned.
            this.TranslateForm();
            if (this._setGeoRefParams)
            {
                cboUnits.Visible = true;
                txbConvToMeterFac.Visible = true;
                lblConvToMeterFac.Visible = true;
                lblInsertionUnits.Visible = true;
                 Text = Functions.GetTranslatedMessage(0x314, "Insert objects from Google Earth");
            }
            else
            {
                // Without geo-reference parameters, the unit label, unit combo, factor label,
                // factor box and the three buttons each move up 55 pixels. The tab control and the
                // form shrink by the same 55, taking back the band the unit row would use.
                this.lblInsertionUnits.Top -= 0x37;
                this.cboUnits.Top -= 0x37;
                this.lblConvToMeterFac.Top -= 0x37;
                this.txbConvToMeterFac.Top -= 0x37;
                this.btnAccept.Top -= 0x37;
                this.btnHelp.Top -= 0x37;
                this.btnCancel.Top -= 0x37;
                this.tabControl1.Height -= 0x37;
                base.Height -= 0x37;
            }
            // The units are added after the layout change but before RestoreSettings, which
            // indexes into this list. Each factor is meters per unit; for example, Foot is 0.3048.
            this.cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(0x279, "Inch"), 0.0254));
            this.cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(0x27a, "Foot"), 0.3048));
            this.cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(0x27b, "US Surveyor's Foot"), 0.304800609601219));
            this.cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(0x27c, "Yard"), 0.9144));
            this.cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(0x27d, "Mile"), 1609.344));
            this.cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(0x27e, "Millimeter"), 0.001));
            this.cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(0x27f, "Centimeter"), 0.01));
            this.cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(0x280, "Meter"), 1.0));
            this.cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(0x281, "Kilometer"), 1000.0));
            // The custom unit starts at 1.0. RestoreSettings overwrites this factor with a
            // language default and then with the saved CustomUnitCFac value.
            this.cboUnits.Items.Add(new CUnit(Functions.GetTranslatedMessage(0x282, "Custom unit"), 1.0));
            this.RestoreSettings();
        }

        /// <summary>
        /// Checks the choices first. At least one object type must be selected, and closed polygons
        /// need fill or outline. If either check fails, a warning is shown and the dialog stays
        /// open. Cancelling the file dialog, or finding no default KML file, also returns without
        /// closing.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if ((!this.chkClosedPolygon.Checked & !this.chkOpenPolygon.Checked) & !this.chkbPlacemarks.Checked)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(0x170, "Select at least one type of object to import."), Functions.GetTranslatedMessage(0xe7, "CAD-Earth message"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if ((this.chkClosedPolygon.Checked && !this.chkFillPolygon.Checked) && !this.chkDrawOutline.Checked)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(0x171, "Select fill or draw outline option for polygons."), Functions.GetTranslatedMessage(0xe7, "CAD-Earth message"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                string fileName;
                // The KML source is either a file the user picks or the default file name that
                // _appGE reports. An empty name from _appGE means no file was found.
                if (this.rbtnSelectKMLFile.Checked)
                {
                    OpenFileDialog dialog = new OpenFileDialog();
                    dialog.Title = Functions.GetTranslatedMessage(0xc2, "Select KML file");
                    dialog.FileName = "";
                    dialog.Filter = Functions.GetTranslatedMessage(0xc2, "KML file") + "|*.kml";
                    dialog.FilterIndex = 1;
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        fileName = dialog.FileName;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    fileName = this._appGE.CE_GetDefaultGEKmlFileName();
                    if (fileName == "")
                    {
                        MessageBox.Show(this, Functions.GetTranslatedMessage(371, "Google Earth default KML file not found."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
                // The vertex elevation flag needs both Checked and Enabled. A checked box left
                // disabled, because the 3D polyline option is off, therefore passes false.
                bool explodePolysVtx = this.chkbVtxElevation.Checked && this.chkbVtxElevation.Enabled;
                // Terrain elevation is requested from the tree only when placemarks are imported
                // and the terrain option is selected.
                bool flag2 = this.chkbPlacemarks.Checked && this.rbtnElevTerrain.Checked;
                frmKmlTree tree = new frmKmlTree(fileName, this.chkClosedPolygon.Checked, this.chkOpenPolygon.Checked, this.chkbPlacemarks.Checked, explodePolysVtx, flag2, this.rbtnElevZero.Checked, this._appGE, this._setGeoRefParams, false);
                // Picks the tree title from the selected object types. With both types it asks for
                // polygons and routes; with only routes, for routes; with neither, for placemarks,
                // since validation already guarantees placemarks are checked then.
                string message = (this.chkOpenPolygon.Checked && this.chkClosedPolygon.Checked) ? Functions.GetTranslatedMessage(0x174, "Select polygons and routes.") : (this.chkClosedPolygon.Checked ? Functions.GetTranslatedMessage(0x175, "Select polygons.") : (this.chkOpenPolygon.Checked ? Functions.GetTranslatedMessage(0x176, "Select routes.") : Functions.GetTranslatedMessage(0x177, "Select placemarks.")));
                tree.FormTitle = message;
                tree.ShowDialog(this);
                // If the tree found no valid nodes, it is closed unless it has already been
                // disposed. If nodes were found but the tree was not confirmed with OK, nothing
                // happens and this dialog stays open for another try.
                if (tree.ValidNodesFound)
                {
                    if (tree.DialogResult == DialogResult.OK)
                    {
                        // When only routes are imported, outline drawing is forced on. This makes
                        // the outline flag in LispString 1, and the forced value is then saved by
                        // SaveSettings.
                        if ((this.chkOpenPolygon.Checked && !this.chkClosedPolygon.Checked) && !this.chkDrawOutline.Checked)
                        {
                            this.chkDrawOutline.Checked = true;
                        }
                        // SetLispString must run while the tree is still available, because it
                        // appends the tree's LispString. Only after that are the settings saved
                        // and OK returned to the caller.
                        this.SetLispString(tree);
                        this.SaveSettings();
                        base.DialogResult = DialogResult.OK;
                        base.Close();
                    }
                }
                else if (!tree.IsDisposed)
                {
                    tree.Close();
                }
            }
        }

        private void btnDefineBlockColor_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the help file stored in Functions._helpProv at topic id "40". The constructor's
        /// call to Functions.InitHelp prepares that provider.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            HelpProvider helpProv = Functions._helpProv;
            Help.ShowHelp(this, helpProv.HelpNamespace, HelpNavigator.TopicId, "40");
        }

        /// <summary>
        /// Shows the block picker modally. The block name and preview bitmap are copied only when
        /// the picker returns OK; otherwise the previous block stays.
        /// </summary>
        private void btnSelectBlock_Click(object sender, EventArgs e)
        {
            frmSelectPlacemarkBlock block = new frmSelectPlacemarkBlock();
            block.ShowDialog(this);
            block.Visible = false;
            if (block.DialogResult == DialogResult.OK)
            {
                this.lblBlockName.Text = block.BlockName;
                this.pboxPMBlock.Image = block.BlockBitmap;
            }
        }

        /// <summary>
        /// Disabling grpFill also makes its child check boxes report Enabled as false.
        /// SetLispString therefore writes 0 for fill, keep fill colour and draw outline whenever
        /// closed polygons are not imported, whatever their Checked state.
        /// </summary>
        private void chkClosedPolygon_CheckedChanged(object sender, EventArgs e)
        {
            this.grpFill.Enabled = this.chkClosedPolygon.Checked;
        }

        private void chkOpenPolygon_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keep fill colour can be changed only while fill is on; SetLispString writes 0 for it
        /// while it is disabled.
        /// </summary>
        private void chkFillPolygon_CheckedChanged(object sender, EventArgs e)
        {
            this.chkKeepFillColor.Enabled = this.chkFillPolygon.Checked;
        }

        /// <summary>
        /// Keep outline colour sits in grpLine, outside grpFill, so only this handler controls
        /// whether it is enabled.
        /// </summary>
        private void chkDrawOutline_CheckStateChanged(object sender, EventArgs e)
        {
            this.chkKeepOutlineColor.Enabled = this.chkDrawOutline.Checked;
        }

        /// <summary>
        /// Enables the vertex elevation option only for 3D polylines. Lightweight and heavy
        /// polylines leave it disabled.
        /// </summary>
        private void rbtnDraw3dPoly_CheckedChanged(object sender, EventArgs e)
        {
            this.chkbVtxElevation.Enabled = this.rbtnDraw3dPoly.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. ComponentResourceManager applies most positions, sizes and texts.
        /// Only these defaults are set in code: all three object types checked, draw outline and
        /// keep outline colour checked, lightweight polylines, import from the application's KML,
        /// terrain elevation, and annotate name and description. It also attaches the event
        /// handlers, including cboUnits_SelectedIndexChanged and the Enter key handlers of the X
        /// boxes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmImportObjectsFromGEOptions));
            this.grpFill = new GroupBox();
            this.chkKeepFillColor = new CheckBox();
            this.chkDrawOutline = new CheckBox();
            this.chkFillPolygon = new CheckBox();
            this.grpLine = new GroupBox();
            this.chkKeepOutlineColor = new CheckBox();
            this.grpPolyType = new GroupBox();
            this.chkbVtxElevation = new CheckBox();
            this.rbtnDraw3dPoly = new RadioButton();
            this.rbtnDrawHeavyPoly = new RadioButton();
            this.rbtnDrawLwPoly = new RadioButton();
            this.btnAccept = new Button();
            this.btnCancel = new Button();
            this.btnHelp = new Button();
            this.groupBox4 = new GroupBox();
            this.chkbPlacemarks = new CheckBox();
            this.chkOpenPolygon = new CheckBox();
            this.chkClosedPolygon = new CheckBox();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.lblConvToMeterFac = new Label();
            this.lblInsertionUnits = new Label();
            this.cboUnits = new ComboBox();
            this.grpImpData = new GroupBox();
            this.rbtnSelectKMLFile = new RadioButton();
            this.rbtnImpDataFromGE = new RadioButton();
            this.tabPage3 = new TabPage();
            this.groupBox2 = new GroupBox();
            this.label11 = new Label();
            this.label2 = new Label();
            this.cboPMTextLayer = new ComboBox();
            this.label1 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.chkAnnotPMDesc = new CheckBox();
            this.cboPMTextStyle = new ComboBox();
            this.chkAnnotPMName = new CheckBox();
            this.groupBox3 = new GroupBox();
            this.rbtnElevZero = new RadioButton();
            this.rbtnElevAbs = new RadioButton();
            this.rbtnElevTerrain = new RadioButton();
            this.tabPage4 = new TabPage();
            this.groupBox6 = new GroupBox();
            this.label6 = new Label();
            this.groupBox8 = new GroupBox();
            this.label3 = new Label();
            this.label5 = new Label();
            this.btnSelectBlock = new Button();
            this.pboxPMBlock = new PictureBox();
            this.groupBox7 = new GroupBox();
            this.label21 = new Label();
            this.label20 = new Label();
            this.cboBlockLayer = new ComboBox();
            this.lblBlockName = new Label();
            this.label4 = new Label();
            this.txbConvToMeterFac = new NumericTextBox();
            this.cboPMTextColor = new AcColorComboBox();
            this.ntxbPMTextSize = new AcNumericFBox();
            this.ntxBlockScaleX = new NumericTextBox();
            this.ntxBlockScaleY = new NumericTextBox();
            this.cboBlockTextColor = new AcColorComboBox();
            this.ntxbBlockOffsetX = new NumericTextBox();
            this.ntxbBlockOffsetY = new NumericTextBox();
            this.grpFill.SuspendLayout();
            this.grpLine.SuspendLayout();
            this.grpPolyType.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grpImpData.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((ISupportInitialize)this.pboxPMBlock).BeginInit();
            this.groupBox7.SuspendLayout();
            base.SuspendLayout();
            this.grpFill.Controls.Add(this.chkKeepFillColor);
            this.grpFill.Controls.Add(this.chkDrawOutline);
            this.grpFill.Controls.Add(this.chkFillPolygon);
            resources.ApplyResources(this.grpFill, "grpFill");
            this.grpFill.Name = "grpFill";
            this.grpFill.TabStop = false;
            resources.ApplyResources(this.chkKeepFillColor, "chkKeepFillColor");
            this.chkKeepFillColor.Name = "chkKeepFillColor";
            this.chkKeepFillColor.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chkDrawOutline, "chkDrawOutline");
            this.chkDrawOutline.Checked = true;
            this.chkDrawOutline.CheckState = CheckState.Checked;
            this.chkDrawOutline.Name = "chkDrawOutline";
            this.chkDrawOutline.UseVisualStyleBackColor = true;
            this.chkDrawOutline.CheckStateChanged += new EventHandler(this.chkDrawOutline_CheckStateChanged);
            resources.ApplyResources(this.chkFillPolygon, "chkFillPolygon");
            this.chkFillPolygon.Name = "chkFillPolygon";
            this.chkFillPolygon.UseVisualStyleBackColor = true;
            this.chkFillPolygon.CheckedChanged += new EventHandler(this.chkFillPolygon_CheckedChanged);
            this.grpLine.Controls.Add(this.chkKeepOutlineColor);
            resources.ApplyResources(this.grpLine, "grpLine");
            this.grpLine.Name = "grpLine";
            this.grpLine.TabStop = false;
            resources.ApplyResources(this.chkKeepOutlineColor, "chkKeepOutlineColor");
            this.chkKeepOutlineColor.Checked = true;
            this.chkKeepOutlineColor.CheckState = CheckState.Checked;
            this.chkKeepOutlineColor.Name = "chkKeepOutlineColor";
            this.chkKeepOutlineColor.UseVisualStyleBackColor = true;
            this.grpPolyType.Controls.Add(this.chkbVtxElevation);
            this.grpPolyType.Controls.Add(this.rbtnDraw3dPoly);
            this.grpPolyType.Controls.Add(this.rbtnDrawHeavyPoly);
            this.grpPolyType.Controls.Add(this.rbtnDrawLwPoly);
            resources.ApplyResources(this.grpPolyType, "grpPolyType");
            this.grpPolyType.Name = "grpPolyType";
            this.grpPolyType.TabStop = false;
            resources.ApplyResources(this.chkbVtxElevation, "chkbVtxElevation");
            this.chkbVtxElevation.Name = "chkbVtxElevation";
            this.chkbVtxElevation.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.rbtnDraw3dPoly, "rbtnDraw3dPoly");
            this.rbtnDraw3dPoly.Name = "rbtnDraw3dPoly";
            this.rbtnDraw3dPoly.UseVisualStyleBackColor = true;
            this.rbtnDraw3dPoly.CheckedChanged += new EventHandler(this.rbtnDraw3dPoly_CheckedChanged);
            resources.ApplyResources(this.rbtnDrawHeavyPoly, "rbtnDrawHeavyPoly");
            this.rbtnDrawHeavyPoly.Name = "rbtnDrawHeavyPoly";
            this.rbtnDrawHeavyPoly.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.rbtnDrawLwPoly, "rbtnDrawLwPoly");
            this.rbtnDrawLwPoly.Checked = true;
            this.rbtnDrawLwPoly.Name = "rbtnDrawLwPoly";
            this.rbtnDrawLwPoly.TabStop = true;
            this.rbtnDrawLwPoly.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            this.groupBox4.Controls.Add(this.chkbPlacemarks);
            this.groupBox4.Controls.Add(this.chkOpenPolygon);
            this.groupBox4.Controls.Add(this.chkClosedPolygon);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            resources.ApplyResources(this.chkbPlacemarks, "chkbPlacemarks");
            this.chkbPlacemarks.Checked = true;
            this.chkbPlacemarks.CheckState = CheckState.Checked;
            this.chkbPlacemarks.Name = "chkbPlacemarks";
            this.chkbPlacemarks.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chkOpenPolygon, "chkOpenPolygon");
            this.chkOpenPolygon.Checked = true;
            this.chkOpenPolygon.CheckState = CheckState.Checked;
            this.chkOpenPolygon.Name = "chkOpenPolygon";
            this.chkOpenPolygon.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.chkClosedPolygon, "chkClosedPolygon");
            this.chkClosedPolygon.Checked = true;
            this.chkClosedPolygon.CheckState = CheckState.Checked;
            this.chkClosedPolygon.Name = "chkClosedPolygon";
            this.chkClosedPolygon.UseVisualStyleBackColor = true;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabPage1.Controls.Add(this.txbConvToMeterFac);
            this.tabPage1.Controls.Add(this.lblConvToMeterFac);
            this.tabPage1.Controls.Add(this.lblInsertionUnits);
            this.tabPage1.Controls.Add(this.cboUnits);
            this.tabPage1.Controls.Add(this.grpImpData);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.grpFill);
            this.tabPage1.Controls.Add(this.grpLine);
            this.tabPage1.Controls.Add(this.grpPolyType);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.lblConvToMeterFac, "lblConvToMeterFac");
            this.lblConvToMeterFac.Name = "lblConvToMeterFac";
            resources.ApplyResources(this.lblInsertionUnits, "lblInsertionUnits");
            this.lblInsertionUnits.Name = "lblInsertionUnits";
            this.cboUnits.FormattingEnabled = true;
            resources.ApplyResources(this.cboUnits, "cboUnits");
            this.cboUnits.Name = "cboUnits";
            this.cboUnits.SelectedIndexChanged += new EventHandler(this.cboUnits_SelectedIndexChanged);
            this.grpImpData.Controls.Add(this.rbtnSelectKMLFile);
            this.grpImpData.Controls.Add(this.rbtnImpDataFromGE);
            resources.ApplyResources(this.grpImpData, "grpImpData");
            this.grpImpData.Name = "grpImpData";
            this.grpImpData.TabStop = false;
            resources.ApplyResources(this.rbtnSelectKMLFile, "rbtnSelectKMLFile");
            this.rbtnSelectKMLFile.Name = "rbtnSelectKMLFile";
            this.rbtnSelectKMLFile.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.rbtnImpDataFromGE, "rbtnImpDataFromGE");
            this.rbtnImpDataFromGE.Checked = true;
            this.rbtnImpDataFromGE.Name = "rbtnImpDataFromGE";
            this.rbtnImpDataFromGE.TabStop = true;
            this.rbtnImpDataFromGE.UseVisualStyleBackColor = true;
            this.tabPage3.Controls.Add(this.groupBox2);
            this.tabPage3.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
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
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.cboPMTextLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboPMTextLayer, "cboPMTextLayer");
            this.cboPMTextLayer.Name = "cboPMTextLayer";
            this.cboPMTextLayer.Sorted = true;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            resources.ApplyResources(this.chkAnnotPMDesc, "chkAnnotPMDesc");
            this.chkAnnotPMDesc.Checked = true;
            this.chkAnnotPMDesc.CheckState = CheckState.Checked;
            this.chkAnnotPMDesc.Name = "chkAnnotPMDesc";
            this.chkAnnotPMDesc.UseVisualStyleBackColor = true;
            this.cboPMTextStyle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPMTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboPMTextStyle, "cboPMTextStyle");
            this.cboPMTextStyle.Name = "cboPMTextStyle";
            this.cboPMTextStyle.Sorted = true;
            resources.ApplyResources(this.chkAnnotPMName, "chkAnnotPMName");
            this.chkAnnotPMName.Checked = true;
            this.chkAnnotPMName.CheckState = CheckState.Checked;
            this.chkAnnotPMName.Name = "chkAnnotPMName";
            this.chkAnnotPMName.UseVisualStyleBackColor = true;
            this.groupBox3.Controls.Add(this.rbtnElevZero);
            this.groupBox3.Controls.Add(this.rbtnElevAbs);
            this.groupBox3.Controls.Add(this.rbtnElevTerrain);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            resources.ApplyResources(this.rbtnElevZero, "rbtnElevZero");
            this.rbtnElevZero.Name = "rbtnElevZero";
            this.rbtnElevZero.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.rbtnElevAbs, "rbtnElevAbs");
            this.rbtnElevAbs.Name = "rbtnElevAbs";
            this.rbtnElevAbs.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.rbtnElevTerrain, "rbtnElevTerrain");
            this.rbtnElevTerrain.Checked = true;
            this.rbtnElevTerrain.Name = "rbtnElevTerrain";
            this.rbtnElevTerrain.TabStop = true;
            this.rbtnElevTerrain.UseVisualStyleBackColor = true;
            this.tabPage4.Controls.Add(this.groupBox6);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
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
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.groupBox8.Controls.Add(this.ntxBlockScaleX);
            this.groupBox8.Controls.Add(this.label3);
            this.groupBox8.Controls.Add(this.ntxBlockScaleY);
            this.groupBox8.Controls.Add(this.label5);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            resources.ApplyResources(this.btnSelectBlock, "btnSelectBlock");
            this.btnSelectBlock.Name = "btnSelectBlock";
            this.btnSelectBlock.UseVisualStyleBackColor = true;
            this.btnSelectBlock.Click += new EventHandler(this.btnSelectBlock_Click);
            resources.ApplyResources(this.pboxPMBlock, "pboxPMBlock");
            this.pboxPMBlock.Name = "pboxPMBlock";
            this.pboxPMBlock.TabStop = false;
            this.groupBox7.Controls.Add(this.ntxbBlockOffsetX);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.ntxbBlockOffsetY);
            this.groupBox7.Controls.Add(this.label20);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            this.cboBlockLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboBlockLayer, "cboBlockLayer");
            this.cboBlockLayer.Name = "cboBlockLayer";
            this.cboBlockLayer.Sorted = true;
            resources.ApplyResources(this.lblBlockName, "lblBlockName");
            this.lblBlockName.Name = "lblBlockName";
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.txbConvToMeterFac.AllowNegative = false;
            this.txbConvToMeterFac.AllowZero = false;
            this.txbConvToMeterFac.DecimalPlaces = 6;
            this.txbConvToMeterFac.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txbConvToMeterFac.DoubleValue = 1.0;
            resources.ApplyResources(this.txbConvToMeterFac, "txbConvToMeterFac");
            this.txbConvToMeterFac.Format = "0.000000";
            this.txbConvToMeterFac.IntValue = 1;
            this.txbConvToMeterFac.MaxValue = new decimal(new int[] { -577372160, 1839362084, 0, 0 });
            this.txbConvToMeterFac.MinValue = new decimal(new int[] { -577372160, 1839362084, 0, -2147483648 });
            this.txbConvToMeterFac.Name = "txbConvToMeterFac";
            this.txbConvToMeterFac.ValidNumber = false;
            this.cboPMTextColor.AcColor = Color.Empty;
            this.cboPMTextColor.ColorIndex = 0x100;
            this.cboPMTextColor.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboPMTextColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPMTextColor.DropDownWidth = 80;
            this.cboPMTextColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboPMTextColor, "cboPMTextColor");
            this.cboPMTextColor.Name = "cboPMTextColor";
            this.ntxbPMTextSize.AllowNegative = false;
            this.ntxbPMTextSize.AllowZero = false;
            this.ntxbPMTextSize.DecimalPlaces = 3;
            this.ntxbPMTextSize.DecimalValue = new decimal(new int[] { 0x7d, 0, 0, 0x30000 });
            this.ntxbPMTextSize.DoubleValue = 0.125;
            this.ntxbPMTextSize.IntValue = 0;
            resources.ApplyResources(this.ntxbPMTextSize, "ntxbPMTextSize");
            this.ntxbPMTextSize.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.ntxbPMTextSize.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, -2147483648 });
            this.ntxbPMTextSize.Name = "ntxbPMTextSize";
            this.ntxbPMTextSize.NumberFormat = "0.000";
            this.ntxBlockScaleX.AllowNegative = true;
            this.ntxBlockScaleX.AllowZero = false;
            this.ntxBlockScaleX.DecimalPlaces = 3;
            this.ntxBlockScaleX.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.ntxBlockScaleX.DoubleValue = 1.0;
            this.ntxBlockScaleX.Format = "0.000";
            this.ntxBlockScaleX.IntValue = 1;
            resources.ApplyResources(this.ntxBlockScaleX, "ntxBlockScaleX");
            this.ntxBlockScaleX.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.ntxBlockScaleX.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, -2147483648 });
            this.ntxBlockScaleX.Name = "ntxBlockScaleX";
            this.ntxBlockScaleX.ValidNumber = false;
            this.ntxBlockScaleX.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxBlockScaleX_EnterKeyPressed);
            this.ntxBlockScaleY.AllowNegative = true;
            this.ntxBlockScaleY.AllowZero = false;
            this.ntxBlockScaleY.DecimalPlaces = 3;
            this.ntxBlockScaleY.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.ntxBlockScaleY.DoubleValue = 1.0;
            this.ntxBlockScaleY.Format = "0.000";
            this.ntxBlockScaleY.IntValue = 1;
            resources.ApplyResources(this.ntxBlockScaleY, "ntxBlockScaleY");
            this.ntxBlockScaleY.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.ntxBlockScaleY.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, -2147483648 });
            this.ntxBlockScaleY.Name = "ntxBlockScaleY";
            this.ntxBlockScaleY.ValidNumber = false;
            this.cboBlockTextColor.AcColor = Color.Empty;
            this.cboBlockTextColor.ColorIndex = 0x100;
            this.cboBlockTextColor.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboBlockTextColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBlockTextColor.DropDownWidth = 80;
            this.cboBlockTextColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboBlockTextColor, "cboBlockTextColor");
            this.cboBlockTextColor.Name = "cboBlockTextColor";
            this.ntxbBlockOffsetX.AllowNegative = true;
            this.ntxbBlockOffsetX.AllowZero = true;
            this.ntxbBlockOffsetX.DecimalPlaces = 3;
            this.ntxbBlockOffsetX.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbBlockOffsetX.DoubleValue = 0.0;
            this.ntxbBlockOffsetX.Format = "0.000";
            this.ntxbBlockOffsetX.IntValue = 0;
            resources.ApplyResources(this.ntxbBlockOffsetX, "ntxbBlockOffsetX");
            this.ntxbBlockOffsetX.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.ntxbBlockOffsetX.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, -2147483648 });
            this.ntxbBlockOffsetX.Name = "ntxbBlockOffsetX";
            this.ntxbBlockOffsetX.ValidNumber = false;
            this.ntxbBlockOffsetX.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbBlockOffsetX_EnterKeyPressed);
            this.ntxbBlockOffsetY.AllowNegative = true;
            this.ntxbBlockOffsetY.AllowZero = true;
            this.ntxbBlockOffsetY.DecimalPlaces = 3;
            this.ntxbBlockOffsetY.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbBlockOffsetY.DoubleValue = 0.0;
            this.ntxbBlockOffsetY.Format = "0.000";
            this.ntxbBlockOffsetY.IntValue = 0;
            resources.ApplyResources(this.ntxbBlockOffsetY, "ntxbBlockOffsetY");
            this.ntxbBlockOffsetY.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.ntxbBlockOffsetY.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, -2147483648 });
            this.ntxbBlockOffsetY.Name = "ntxbBlockOffsetY";
            this.ntxbBlockOffsetY.ValidNumber = false;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.Controls.Add(this.tabControl1);
            base.Controls.Add(this.btnHelp);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnAccept);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = "frmImportObjectsFromGEOptions";
            base.ShowInTaskbar = false;
            this.grpFill.ResumeLayout(false);
            this.grpFill.PerformLayout();
            this.grpLine.ResumeLayout(false);
            this.grpLine.PerformLayout();
            this.grpPolyType.ResumeLayout(false);
            this.grpPolyType.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.grpImpData.ResumeLayout(false);
            this.grpImpData.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((ISupportInitialize)this.pboxPMBlock).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Pressing Enter in the X offset box moves focus to the Y offset box.
        /// </summary>
        private void ntxbBlockOffsetX_EnterKeyPressed(object sender, EventArgs e)
        {
            this.ntxbBlockOffsetY.Focus();
        }

        /// <summary>
        /// Pressing Enter in the X scale box moves focus to the Y scale box.
        /// </summary>
        private void ntxBlockScaleX_EnterKeyPressed(object sender, EventArgs e)
        {
            this.ntxBlockScaleY.Focus();
        }

        /// <summary>
        /// First sets the language-dependent unit defaults. Spanish selects Meter (index 7) with a
        /// custom factor of 1.0; any other language selects Foot (index 1) with 0.3048. It then
        /// reads AppConfig.cfg from the application path. Any exception, such as a missing file or
        /// key or a value that does not parse, is swallowed. Everything applied before the failure
        /// is kept, and the rest keeps the designer or language defaults.
        /// </summary>
        private void RestoreSettings()
        {
            if (Interface.GetLang() == "es")
            {
                ((CUnit)this.cboUnits.Items[this.cboUnits.Items.Count - 1]).ConvFac = 1.0;
                // Setting SelectedIndex raises cboUnits_SelectedIndexChanged, which copies the
                // selected unit's factor into txbConvToMeterFac. That is why the custom factor is
                // assigned on the line before.
                this.cboUnits.SelectedIndex = 7;
            }
            else
            {
                ((CUnit)this.cboUnits.Items[this.cboUnits.Items.Count - 1]).ConvFac = 0.3048;
                this.cboUnits.SelectedIndex = 1;
            }
            try
            {
                //安装目录
                string appPath = Functions.GetAppPath();
                Profile profile = new Xml(appPath + @"\AppConfig.cfg");
                this.m_EPSG = int.Parse((string)profile.GetValue("GridDatum", "EPSG"));
                this.chkClosedPolygon.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "ImportClosedPolygons"));
                this.chkOpenPolygon.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "ImportRoutes"));
                this.chkbPlacemarks.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "ImportPlacemarks"));
                this.chkKeepOutlineColor.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "KeepOutlineColor"));
                this.chkFillPolygon.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "PolygonFillApply"));
                this.chkKeepFillColor.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "PolygonFillKeepDefined"));
                this.chkDrawOutline.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "PolygonFillDrawOutline"));
                // The radio buttons of one group are restored in sequence. Checking one clears its
                // siblings, so with consistent saved values exactly the saved choice ends up
                // selected.
                this.rbtnDrawLwPoly.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "DrawLWPolyline"));
                this.rbtnDrawHeavyPoly.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "DrawHeavyPoly"));
                this.rbtnDraw3dPoly.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "Draw3dPoly"));
                this.chkbVtxElevation.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "Draw3dPolyVerticesZ"));
                this.rbtnImpDataFromGE.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "DatumReadFromGEKMLFile"));
                this.rbtnSelectKMLFile.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "DatumSelectKMLFile"));
                this.rbtnElevTerrain.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "PlacemarkElevToTerrain"));
                this.rbtnElevAbs.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "PlacemarkElevAbsolute"));
                this.rbtnElevZero.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "PlacemarkElevZero"));
                // Numeric settings are parsed with Interface._cInfoEnUS rather than the current UI
                // culture.
                this.ntxbPMTextSize.DoubleValue = double.Parse((string)profile.GetValue("ImportObjectsFromGE", "PlacemarkTxSize"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(this.cboPMTextColor, int.Parse((string)profile.GetValue("ImportObjectsFromGE", "PlacemarkTxColorIndex")), int.Parse((string)profile.GetValue("ImportObjectsFromGE", "PlacemarkTxColorR")), int.Parse((string)profile.GetValue("ImportObjectsFromGE", "PlacemarkTxColorG")), int.Parse((string)profile.GetValue("ImportObjectsFromGE", "PlacemarkTxColorB")));
                this.cboPMTextLayer.Text = (string)profile.GetValue("ImportObjectsFromGE", "PlacemarkTxLayer");
                this.cboPMTextStyle.Text = (string)profile.GetValue("ImportObjectsFromGE", "PlacemarkTxStyle");
                this.chkAnnotPMName.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "PlacemarkTxAnnotateName"));
                this.chkAnnotPMDesc.Checked = bool.Parse((string)profile.GetValue("ImportObjectsFromGE", "PlacemarkTxAnnotateDesc"));
                this.cboBlockLayer.Text = (string)profile.GetValue("ImportObjectsFromGE", "BlockLayer");
                Functions.SetComboBoxColor(this.cboBlockTextColor, int.Parse((string)profile.GetValue("ImportObjectsFromGE", "BlockColorIndex")), int.Parse((string)profile.GetValue("ImportObjectsFromGE", "BlockColorR")), int.Parse((string)profile.GetValue("ImportObjectsFromGE", "BlockColorG")), int.Parse((string)profile.GetValue("ImportObjectsFromGE", "BlockColorB")));
                this.ntxbBlockOffsetX.DoubleValue = double.Parse((string)profile.GetValue("ImportObjectsFromGE", "BlockOffsetX"), Interface._cInfoEnUS);
                this.ntxbBlockOffsetY.DoubleValue = double.Parse((string)profile.GetValue("ImportObjectsFromGE", "BlockOffsetY"), Interface._cInfoEnUS);
                this.ntxBlockScaleX.DoubleValue = double.Parse((string)profile.GetValue("ImportObjectsFromGE", "BlockScaleX"), Interface._cInfoEnUS);
                this.ntxBlockScaleY.DoubleValue = double.Parse((string)profile.GetValue("ImportObjectsFromGE", "BlockScaleY"), Interface._cInfoEnUS);
                this.lblBlockName.Text = (string)profile.GetValue("ImportObjectsFromGE", "BlockName");
                if (!string.IsNullOrEmpty(this.lblBlockName.Text))
                {
                    // The preview is looked up as Blocks\Placemarks\<block name>.gif under the
                    // application path and shown resized to 64 by 64. If the file is absent, the
                    // old preview remains.
                    string path = Functions.GetAppPath() + @"\Blocks\Placemarks\" + this.lblBlockName.Text + ".gif";
                    if (File.Exists(path))
                    {
                        FileStream stream = new FileStream(path, FileMode.Open);
                        Bitmap bitmap = new Bitmap(stream);
                        Size size = new Size(0x40, 0x40);
                        this.pboxPMBlock.Image = Functions.resizeImage(bitmap, size);
                        stream.Close();
                    }
                }
                // The custom factor is read into the text box and the last unit item before
                // UnitIndex is applied. For example, with CustomUnitCFac 2.5 and UnitIndex 9, the
                // custom entry holds 2.5, the selection handler shows 2.5, and the box is enabled
                // because the name matches "Custom unit".
                this.txbConvToMeterFac.DoubleValue = double.Parse((string)profile.GetValue("ImportObjectsFromGE", "CustomUnitCFac"), Interface._cInfoEnUS);
                ((CUnit)this.cboUnits.Items[this.cboUnits.Items.Count - 1]).ConvFac = this.txbConvToMeterFac.DoubleValue;
                this.cboUnits.SelectedIndex = int.Parse((string)profile.GetValue("ImportObjectsFromGE", "UnitIndex"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the same ImportObjectsFromGE keys that RestoreSettings reads, but not
        /// GridDatum/EPSG. It is called only after an import is confirmed. Failures are swallowed,
        /// so the dialog still closes with OK when the file cannot be written.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Profile profile = new Xml(Functions.GetAppPath() + @"\AppConfig.cfg");
                profile.SetValue("ImportObjectsFromGE", "ImportClosedPolygons", this.chkClosedPolygon.Checked);
                profile.SetValue("ImportObjectsFromGE", "ImportRoutes", this.chkOpenPolygon.Checked);
                profile.SetValue("ImportObjectsFromGE", "ImportPlacemarks", this.chkbPlacemarks.Checked);
                profile.SetValue("ImportObjectsFromGE", "KeepOutlineColor", this.chkKeepOutlineColor.Checked);
                profile.SetValue("ImportObjectsFromGE", "PolygonFillApply", this.chkFillPolygon.Checked);
                profile.SetValue("ImportObjectsFromGE", "PolygonFillKeepDefined", this.chkKeepFillColor.Checked);
                profile.SetValue("ImportObjectsFromGE", "PolygonFillDrawOutline", this.chkDrawOutline.Checked);
                profile.SetValue("ImportObjectsFromGE", "DrawLWPolyline", this.rbtnDrawLwPoly.Checked);
                profile.SetValue("ImportObjectsFromGE", "DrawHeavyPoly", this.rbtnDrawHeavyPoly.Checked);
                profile.SetValue("ImportObjectsFromGE", "Draw3dPoly", this.rbtnDraw3dPoly.Checked);
                profile.SetValue("ImportObjectsFromGE", "Draw3dPolyVerticesZ", this.chkbVtxElevation.Checked);
                profile.SetValue("ImportObjectsFromGE", "DatumReadFromGEKMLFile", this.rbtnImpDataFromGE.Checked);
                profile.SetValue("ImportObjectsFromGE", "DatumSelectKMLFile", this.rbtnSelectKMLFile.Checked);
                profile.SetValue("ImportObjectsFromGE", "PlacemarkElevToTerrain", this.rbtnElevTerrain.Checked);
                profile.SetValue("ImportObjectsFromGE", "PlacemarkElevAbsolute", this.rbtnElevAbs.Checked);
                profile.SetValue("ImportObjectsFromGE", "PlacemarkElevZero", this.rbtnElevZero.Checked);
                profile.SetValue("ImportObjectsFromGE", "PlacemarkTxSize", this.ntxbPMTextSize.DoubleValue);
                profile.SetValue("ImportObjectsFromGE", "PlacemarkTxColorIndex", this.cboPMTextColor.ColorIndex);
                profile.SetValue("ImportObjectsFromGE", "PlacemarkTxColorR", this.cboPMTextColor.AcColor.R);
                profile.SetValue("ImportObjectsFromGE", "PlacemarkTxColorG", this.cboPMTextColor.AcColor.G);
                profile.SetValue("ImportObjectsFromGE", "PlacemarkTxColorB", this.cboPMTextColor.AcColor.B);
                profile.SetValue("ImportObjectsFromGE", "PlacemarkTxLayer", this.cboPMTextLayer.Text);
                profile.SetValue("ImportObjectsFromGE", "PlacemarkTxStyle", this.cboPMTextStyle.Text);
                profile.SetValue("ImportObjectsFromGE", "PlacemarkTxAnnotateName", this.chkAnnotPMName.Checked);
                profile.SetValue("ImportObjectsFromGE", "PlacemarkTxAnnotateDesc", this.chkAnnotPMDesc.Checked);
                profile.SetValue("ImportObjectsFromGE", "BlockLayer", this.cboBlockLayer.Text);
                profile.SetValue("ImportObjectsFromGE", "BlockColorIndex", this.cboBlockTextColor.ColorIndex);
                profile.SetValue("ImportObjectsFromGE", "BlockColorR", this.cboBlockTextColor.AcColor.R);
                profile.SetValue("ImportObjectsFromGE", "BlockColorG", this.cboBlockTextColor.AcColor.G);
                profile.SetValue("ImportObjectsFromGE", "BlockColorB", this.cboBlockTextColor.AcColor.B);
                profile.SetValue("ImportObjectsFromGE", "BlockOffsetX", this.ntxbBlockOffsetX.DoubleValue);
                profile.SetValue("ImportObjectsFromGE", "BlockOffsetY", this.ntxbBlockOffsetY.DoubleValue);
                profile.SetValue("ImportObjectsFromGE", "BlockScaleX", this.ntxBlockScaleX.DoubleValue);
                profile.SetValue("ImportObjectsFromGE", "BlockScaleY", this.ntxBlockScaleY.DoubleValue);
                profile.SetValue("ImportObjectsFromGE", "BlockName", this.lblBlockName.Text);
                // UnitIndex and CustomUnitCFac are written last. RestoreSettings reads them in the
                // opposite order: factor first, then index.
                profile.SetValue("ImportObjectsFromGE", "UnitIndex", this.cboUnits.SelectedIndex);
                profile.SetValue("ImportObjectsFromGE", "CustomUnitCFac", this.txbConvToMeterFac.DoubleValue);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds one parenthesised list in a fixed order. The items are: four fill and outline
        /// flags; polyline type (1 lightweight, 2 heavy, 3 otherwise); elevation mode (0 terrain, 1
        /// absolute, 2 otherwise); text size; text colour as a nested list of index, R, G and B;
        /// quoted text layer and style; name and description flags; quoted block layer; block
        /// colour list; X and Y offset; X and Y scale; quoted block name; the tree's LispString;
        /// and the factor text. A flag counts as 1 only when its control is both checked and
        /// enabled.
        /// </summary>
        private void SetLispString(frmKmlTree f)
        {
            this.LispString = "(";
            // With fill off, the first four flags might read "(0 0 1 1" when outline and keep
            // outline colour are both on.
            this.LispString = this.LispString + ((!this.chkFillPolygon.Checked || !this.chkFillPolygon.Enabled) ? "0" : "1 ");
            this.LispString = this.LispString + ((!this.chkKeepFillColor.Checked || !this.chkKeepFillColor.Enabled) ? " 0" : " 1");
            this.LispString = this.LispString + ((!this.chkDrawOutline.Checked || !this.chkDrawOutline.Enabled) ? " 0" : " 1");
            this.LispString = this.LispString + ((!this.chkKeepOutlineColor.Checked || !this.chkKeepOutlineColor.Enabled) ? " 0" : " 1");
            if (this.rbtnDrawLwPoly.Checked)
            {
                this.LispString = this.LispString + " 1";
            }
            else if (this.rbtnDrawHeavyPoly.Checked)
            {
                this.LispString = this.LispString + " 2";
            }
            else
            {
                this.LispString = this.LispString + " 3";
            }
            if (this.rbtnElevTerrain.Checked)
            {
                this.LispString = this.LispString + " 0";
            }
            else if (this.rbtnElevAbs.Checked)
            {
                this.LispString = this.LispString + " 1";
            }
            else
            {
                this.LispString = this.LispString + " 2";
            }
            // Doubles are appended with the default ToString, so they use the current culture's
            // number format.
            this.LispString = this.LispString + " " + this.ntxbPMTextSize.DoubleValue;
            string lispString = this.LispString;
            this.LispString = lispString + " (" + this.cboPMTextColor.ColorIndex + " " + ((int)this.cboPMTextColor.AcColor.R) + " " + ((int)this.cboPMTextColor.AcColor.G) + " " + ((int)this.cboPMTextColor.AcColor.B) + ")";
            // Layer, style and block name texts are wrapped in double quotes exactly as entered,
            // without any escaping.
            this.LispString = this.LispString + " \"" + this.cboPMTextLayer.Text + "\"";
            this.LispString = this.LispString + " \"" + this.cboPMTextStyle.Text + "\"";
            this.LispString = this.LispString + (this.chkAnnotPMName.Checked ? " 1" : " 0");
            this.LispString = this.LispString + (this.chkAnnotPMDesc.Checked ? " 1" : " 0");
            this.LispString = this.LispString + " \"" + this.cboBlockLayer.Text + "\"";
            lispString = this.LispString;
            this.LispString = lispString + " (" + this.cboBlockTextColor.ColorIndex + " " + ((int)this.cboBlockTextColor.AcColor.R) + " " + ((int)this.cboBlockTextColor.AcColor.G) + " " + ((int)this.cboBlockTextColor.AcColor.B) + ")";
            this.LispString = this.LispString + " " + this.ntxbBlockOffsetX.DoubleValue;
            this.LispString = this.LispString + " " + this.ntxbBlockOffsetY.DoubleValue;
            this.LispString = this.LispString + " " + this.ntxBlockScaleX.DoubleValue;
            this.LispString = this.LispString + " " + this.ntxBlockScaleY.DoubleValue;
            this.LispString = this.LispString + " \"" + this.lblBlockName.Text + "\" ";
            // The tree's LispString is appended as it comes, between the quoted block name and the
            // conversion factor.
            this.LispString = this.LispString + f.LispString;
            // Uses the factor box's displayed Text, formatted "0.000000", rather than its numeric
            // value.
            this.LispString = this.LispString + " " + this.txbConvToMeterFac.Text;
            this.LispString = this.LispString + ")";
        }

        /// <summary>
        /// Does nothing unless Interface._messageDoc has been loaded; otherwise each caption is
        /// replaced by the message with the given id. Some controls share an id: label3 and
        /// label21, label5 and label20, and chkbPlacemarks and tabPage3. The last two captions pass
        /// English default texts, while the rest pass empty ones.
        /// </summary>
        private void TranslateForm()
        {
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(0xa3, "");
                this.btnAccept.Text = Functions.GetTranslatedMessage(5, "");
                this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
                this.btnHelp.Text = Functions.GetTranslatedMessage(8, "");
                this.btnSelectBlock.Text = Functions.GetTranslatedMessage(0xa4, "");
                this.chkAnnotPMDesc.Text = Functions.GetTranslatedMessage(0xa5, "");
                this.chkAnnotPMName.Text = Functions.GetTranslatedMessage(0xa6, "");
                this.chkbPlacemarks.Text = Functions.GetTranslatedMessage(0xa7, "");
                this.chkbVtxElevation.Text = Functions.GetTranslatedMessage(0xa8, "");
                this.chkClosedPolygon.Text = Functions.GetTranslatedMessage(0xa9, "");
                this.chkDrawOutline.Text = Functions.GetTranslatedMessage(170, "");
                this.chkFillPolygon.Text = Functions.GetTranslatedMessage(0xab, "");
                this.chkKeepFillColor.Text = Functions.GetTranslatedMessage(0xac, "");
                this.chkKeepOutlineColor.Text = Functions.GetTranslatedMessage(0xad, "");
                this.chkOpenPolygon.Text = Functions.GetTranslatedMessage(0xae, "");
                this.groupBox2.Text = Functions.GetTranslatedMessage(0x44, "");
                this.groupBox3.Text = Functions.GetTranslatedMessage(0xaf, "");
                this.groupBox4.Text = Functions.GetTranslatedMessage(0xb0, "");
                this.groupBox6.Text = Functions.GetTranslatedMessage(0xb1, "");
                this.groupBox7.Text = Functions.GetTranslatedMessage(0xb2, "");
                this.groupBox8.Text = Functions.GetTranslatedMessage(0xb3, "");
                this.grpFill.Text = Functions.GetTranslatedMessage(0xb4, "");
                this.grpImpData.Text = Functions.GetTranslatedMessage(0xb5, "");
                this.grpLine.Text = Functions.GetTranslatedMessage(0xb6, "");
                this.grpPolyType.Text = Functions.GetTranslatedMessage(0xb7, "");
                this.label1.Text = Functions.GetTranslatedMessage(0x19, "");
                this.label11.Text = Functions.GetTranslatedMessage(0x15, "");
                this.label12.Text = Functions.GetTranslatedMessage(0x16, "");
                this.label13.Text = Functions.GetTranslatedMessage(0x17, "");
                this.label2.Text = Functions.GetTranslatedMessage(184, "");
                this.label20.Text = Functions.GetTranslatedMessage(0x88, "");
                this.label21.Text = Functions.GetTranslatedMessage(0x89, "");
                this.label3.Text = Functions.GetTranslatedMessage(0x89, "");
                this.label4.Text = Functions.GetTranslatedMessage(0xb9, "");
                this.label5.Text = Functions.GetTranslatedMessage(0x88, "");
                this.label6.Text = Functions.GetTranslatedMessage(0xba, "");
                this.rbtnDraw3dPoly.Text = Functions.GetTranslatedMessage(0xbb, "");
                this.rbtnDrawHeavyPoly.Text = Functions.GetTranslatedMessage(0xbc, "");
                this.rbtnDrawLwPoly.Text = Functions.GetTranslatedMessage(0xbd, "");
                this.rbtnElevAbs.Text = Functions.GetTranslatedMessage(190, "");
                this.rbtnElevTerrain.Text = Functions.GetTranslatedMessage(0xbf, "");
                this.rbtnElevZero.Text = Functions.GetTranslatedMessage(0xc0, "");
                this.rbtnImpDataFromGE.Text = Functions.GetTranslatedMessage(0xc1, "");
                this.rbtnSelectKMLFile.Text = Functions.GetTranslatedMessage(0xc2, "");
                this.tabPage1.Text = Functions.GetTranslatedMessage(0xc3, "");
                this.tabPage3.Text = Functions.GetTranslatedMessage(0xa7, "");
                this.tabPage4.Text = Functions.GetTranslatedMessage(0xc4, "");
                this.lblInsertionUnits.Text = Functions.GetTranslatedMessage(0x315, "Insertion units:");
                this.lblConvToMeterFac.Text = Functions.GetTranslatedMessage(0x284, "Conversion to meter factor:");
            }
        }

        /// <summary>
        /// Shows the factor of the chosen CUnit and allows editing only for the custom unit. That
        /// entry is recognised by comparing its name with the translated "Custom unit" text. For
        /// example, choosing Yard shows 0.9144 in a disabled box. Edits to the box are not copied
        /// back into the CUnit; SaveSettings stores the box value instead.
        /// </summary>
        private void cboUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            CUnit selectedItem = (CUnit)this.cboUnits.SelectedItem;
            this.txbConvToMeterFac.DoubleValue = selectedItem.ConvFac;
            this.txbConvToMeterFac.Enabled = selectedItem.UnitName == Functions.GetTranslatedMessage(0x282, "Custom unit");
        }

        /// <summary>
        /// The import parameter list built by SetLispString. It is set only on the path where the
        /// dialog closes with DialogResult.OK.
        /// </summary>
        public string LispString
        {
            get
            {
                return this._lispString;
            }
            set
            {
                this._lispString = value;
            }
        }
    }
}
