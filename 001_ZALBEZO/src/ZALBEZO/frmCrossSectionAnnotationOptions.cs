/*
 * Shows a modal dialog for the text settings of elevation and offset annotations on cross
 * sections. The constructor fills the layer and style lists from the caller's arrays, then
 * restores the last saved choices from an XML profile under the application path. On Accept the
 * control values are packed into a parenthesized LISP-style list, exposed through LispString,
 * saved back to the profile, and the dialog closes with OK. Cancel closes with Cancel and leaves
 * LispString empty. The constructor must set translated captions first, then profile values, then
 * the unit label, because each later step overwrites what the earlier one set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace ZALBEZO
{
    public class frmCrossSectionAnnotationOptions : Form
    {
        private IContainer components;
        private CheckBox chkbStackedElevOffAnnotations;
        private GroupBox groupBox5;
        private TextBox txbOffAnnotationTxSuffix;
        private Label label61;
        private TextBox txbElevAnnotationTxSuffix;
        private Label label60;
        private TextBox txbOffAnnotationTxPrefix;
        private Label label47;
        private TextBox txbElevAnnotationTxPrefix;
        private Label label51;
        private Label label1;
        private NumericUpDown numElevOffsetTxDec;
        private AcNumericFBox ntxbElevOffsetTxSize;
        private Label label9;
        private ComboBox cboElevOffsetTxStyle;
        private Label label19;
        private ComboBox cboElevOffsetTxLayer;
        private Label label23;
        private AcColorComboBox cboElevOffsetTxColor;
        private Label lblElevOffAnnotTxSizeUnits;
        private Label label46;
        private Button btnCancel;
        private Button btnAccept;
        private Button btnHelp;
        /// <summary>
        /// Starts empty and is only appended to in BtnAcceptClick, so callers get an empty string
        /// unless Accept was pressed.
        /// </summary>
        private string lispString = "";

        /// <summary>
        /// Setting currentLayer and currentStyle here only gives initial values, because
        /// ReadConfigProfileValues runs afterwards and replaces them with saved entries when the
        /// profile reads cleanly. A unitsfeet value of 1 selects the inches label; any other value
        /// selects millimetres.
        /// </summary>
        public frmCrossSectionAnnotationOptions(string[] layers, string[] textStyles, string currentLayer,
                                                string currentStyle, int unitsfeet)
        {
            //
            // required for Windows form designer support
            //
            InitializeComponent();

            //
            // add layers to cboElevOffsetTxLayer
            //
            foreach (string layerstr in layers)
            {
                cboElevOffsetTxLayer.Items.Add(layerstr);
            }
            // The layer combo is editable, so currentLayer is shown even if it is not among the
            // listed layers.
            cboElevOffsetTxLayer.Text = currentLayer;

            //
            // add text styles to cboElevOffsetTxStyle
            //
            foreach (string style in textStyles)
            {
                cboElevOffsetTxStyle.Items.Add(style);
            }
            // The style combo is a DropDownList, so this text only takes effect when it matches
            // one of the added styles.
            cboElevOffsetTxStyle.Text = currentStyle;

            SetTranslatedText();
            ReadConfigProfileValues();

            //
            // set label according to units
            //
            if (unitsfeet == 1)
            {
                // This runs after SetTranslatedText, so it replaces the caption that
                // SetTranslatedText gave this label from message 42.
                lblElevOffAnnotTxSizeUnits.Text = Functions.GetTranslatedMessage(342, "inches");
            }
            else
            {
                lblElevOffAnnotTxSizeUnits.Text = Functions.GetTranslatedMessage(347, "mm.");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Sets the defaults used when no profile entry is read: stacked annotations on, 1 decimal
        /// place with a maximum of 16, and a text size of 0.125 shown with three decimals. The size
        /// box rejects zero and negative values.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (frmCrossSectionAnnotationOptions));
            this.chkbStackedElevOffAnnotations = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txbOffAnnotationTxSuffix = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txbElevAnnotationTxSuffix = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txbOffAnnotationTxPrefix = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txbElevAnnotationTxPrefix = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numElevOffsetTxDec = new System.Windows.Forms.NumericUpDown();
            this.ntxbElevOffsetTxSize = new ZALBEZO.AcNumericFBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboElevOffsetTxStyle = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cboElevOffsetTxLayer = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cboElevOffsetTxColor = new ZALBEZO.AcColorComboBox();
            this.lblElevOffAnnotTxSizeUnits = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numElevOffsetTxDec)).BeginInit();
            this.SuspendLayout();
            //
            // chkbStackedElevOffAnnotations
            //
            resources.ApplyResources(this.chkbStackedElevOffAnnotations, "chkbStackedElevOffAnnotations");
            this.chkbStackedElevOffAnnotations.Checked = true;
            this.chkbStackedElevOffAnnotations.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbStackedElevOffAnnotations.Name = "chkbStackedElevOffAnnotations";
            this.chkbStackedElevOffAnnotations.UseVisualStyleBackColor = true;
            //
            // groupBox5
            //
            this.groupBox5.Controls.Add(this.txbOffAnnotationTxSuffix);
            this.groupBox5.Controls.Add(this.label61);
            this.groupBox5.Controls.Add(this.txbElevAnnotationTxSuffix);
            this.groupBox5.Controls.Add(this.label60);
            this.groupBox5.Controls.Add(this.txbOffAnnotationTxPrefix);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.txbElevAnnotationTxPrefix);
            this.groupBox5.Controls.Add(this.label51);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.numElevOffsetTxDec);
            this.groupBox5.Controls.Add(this.ntxbElevOffsetTxSize);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.cboElevOffsetTxStyle);
            this.groupBox5.Controls.Add(this.label19);
            this.groupBox5.Controls.Add(this.cboElevOffsetTxLayer);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.cboElevOffsetTxColor);
            this.groupBox5.Controls.Add(this.lblElevOffAnnotTxSizeUnits);
            this.groupBox5.Controls.Add(this.label46);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            //
            // txbOffAnnotationTxSuffix
            //
            resources.ApplyResources(this.txbOffAnnotationTxSuffix, "txbOffAnnotationTxSuffix");
            this.txbOffAnnotationTxSuffix.Name = "txbOffAnnotationTxSuffix";
            //
            // label61
            //
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            //
            // txbElevAnnotationTxSuffix
            //
            resources.ApplyResources(this.txbElevAnnotationTxSuffix, "txbElevAnnotationTxSuffix");
            this.txbElevAnnotationTxSuffix.Name = "txbElevAnnotationTxSuffix";
            //
            // label60
            //
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            //
            // txbOffAnnotationTxPrefix
            //
            resources.ApplyResources(this.txbOffAnnotationTxPrefix, "txbOffAnnotationTxPrefix");
            this.txbOffAnnotationTxPrefix.Name = "txbOffAnnotationTxPrefix";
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
            // label51
            //
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            //
            // numElevOffsetTxDec
            //
            resources.ApplyResources(this.numElevOffsetTxDec, "numElevOffsetTxDec");
            this.numElevOffsetTxDec.Maximum = new decimal(new int[]
                {
                    16,
                    0,
                    0,
                    0
                });
            this.numElevOffsetTxDec.Name = "numElevOffsetTxDec";
            this.numElevOffsetTxDec.Value = new decimal(new int[]
                {
                    1,
                    0,
                    0,
                    0
                });
            //
            // ntxbElevOffsetTxSize
            //
            this.ntxbElevOffsetTxSize.AllowNegative = false;
            this.ntxbElevOffsetTxSize.AllowZero = false;
            this.ntxbElevOffsetTxSize.DecimalPlaces = 3;
            this.ntxbElevOffsetTxSize.DecimalValue = new decimal(new int[]
                {
                    125,
                    0,
                    0,
                    196608
                });
            this.ntxbElevOffsetTxSize.DoubleValue = 0.125;
            this.ntxbElevOffsetTxSize.IntValue = 0;
            resources.ApplyResources(this.ntxbElevOffsetTxSize, "ntxbElevOffsetTxSize");
            this.ntxbElevOffsetTxSize.MaxValue = new decimal(new int[]
                {
                    - 1744830464,
                    1364693707,
                    - 12368715,
                    0
                });
            this.ntxbElevOffsetTxSize.MinValue = new decimal(new int[]
                {
                    - 1744830464,
                    1364693707,
                    - 12368715,
                    - 2147483648
                });
            this.ntxbElevOffsetTxSize.Name = "ntxbElevOffsetTxSize";
            this.ntxbElevOffsetTxSize.NumberFormat = "0.000";
            //
            // label9
            //
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            //
            // cboElevOffsetTxStyle
            //
            this.cboElevOffsetTxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevOffsetTxStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevOffsetTxStyle, "cboElevOffsetTxStyle");
            this.cboElevOffsetTxStyle.Name = "cboElevOffsetTxStyle";
            this.cboElevOffsetTxStyle.Sorted = true;
            //
            // label19
            //
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            //
            // cboElevOffsetTxLayer
            //
            this.cboElevOffsetTxLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevOffsetTxLayer, "cboElevOffsetTxLayer");
            this.cboElevOffsetTxLayer.Name = "cboElevOffsetTxLayer";
            this.cboElevOffsetTxLayer.Sorted = true;
            //
            // label23
            //
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            //
            // cboElevOffsetTxColor
            //
            this.cboElevOffsetTxColor.AcColor = System.Drawing.Color.Empty;
            this.cboElevOffsetTxColor.ColorIndex = 0;
            this.cboElevOffsetTxColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboElevOffsetTxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboElevOffsetTxColor.DropDownWidth = 80;
            this.cboElevOffsetTxColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboElevOffsetTxColor, "cboElevOffsetTxColor");
            this.cboElevOffsetTxColor.Name = "cboElevOffsetTxColor";
            //
            // lblElevOffAnnotTxSizeUnits
            //
            resources.ApplyResources(this.lblElevOffAnnotTxSizeUnits, "lblElevOffAnnotTxSizeUnits");
            this.lblElevOffAnnotTxSizeUnits.Name = "lblElevOffAnnotTxSizeUnits";
            //
            // label46
            //
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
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
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            //
            // btnAccept
            //
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.BtnAcceptClick);
            //
            // frmCrossSectionAnnotationOptions
            //
            this.AcceptButton = this.btnAccept;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.chkbStackedElevOffAnnotations);
            this.Controls.Add(this.groupBox5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCrossSectionAnnotationOptions";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FrmCrossSectionAnnotating_Load);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.numElevOffsetTxDec)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Ui Event Handlers

        /// <summary>
        /// Read by the caller after the dialog returns OK; holds the list built in BtnAcceptClick.
        /// </summary>
        public string LispString
        {
            get { return lispString; }
        }

        /// <summary>
        /// Writes all thirteen settings to the "CrossSections" section of AppConfig.cfg. The colour
        /// is stored both as an index and as separate R, G and B components. Every exception is
        /// swallowed, so a failed save never stops the dialog from closing with OK.
        /// </summary>
        private void SaveProfileEntry()
        {
            try
            {
                AMS.Profile.Profile prof = new AMS.Profile.Xml(Functions.GetAppPath() + @"\AppConfig.cfg");
                prof.SetValue("CrossSections", "ElevOffsetTxSize", ntxbElevOffsetTxSize.DoubleValue);
                prof.SetValue("CrossSections", "ElevOffsetTxDecPlaces", numElevOffsetTxDec.Value);
                prof.SetValue("CrossSections", "ElevOffsetTxIndexColor", cboElevOffsetTxColor.ColorIndex);
                prof.SetValue("CrossSections", "ElevOffsetTxRed", cboElevOffsetTxColor.AcColor.R);
                prof.SetValue("CrossSections", "ElevOffsetTxGreen", cboElevOffsetTxColor.AcColor.G);
                prof.SetValue("CrossSections", "ElevOffsetTxBlue", cboElevOffsetTxColor.AcColor.B);
                prof.SetValue("CrossSections", "ElevOffsetTxLayer", cboElevOffsetTxLayer.Text);
                prof.SetValue("CrossSections", "ElevOffsetTxStyle", cboElevOffsetTxStyle.Text);
                prof.SetValue("CrossSections", "ElevOffAnnotationTxStacked", chkbStackedElevOffAnnotations.Checked);
                prof.SetValue("CrossSections", "ElevAnnotationTxPrefix", txbElevAnnotationTxPrefix.Text);
                prof.SetValue("CrossSections", "ElevAnnotationTxSuffix", txbElevAnnotationTxSuffix.Text);
                prof.SetValue("CrossSections", "OffsetAnnotationTxPrefix", txbOffAnnotationTxPrefix.Text);
                prof.SetValue("CrossSections", "OffsetAnnotationTxSuffix", txbOffAnnotationTxSuffix.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// All reads share one try block, so the first missing or malformed entry aborts the rest.
        /// For example, a null value makes a Parse call throw, and the controls after it keep their
        /// earlier values.
        /// </summary>
        private void ReadConfigProfileValues()
        {
            try
            {
                AMS.Profile.Profile prof = new AMS.Profile.Xml(Functions.GetAppPath() + @"\AppConfig.cfg");
                // Parsing with a fixed en-US culture keeps the decimal separator independent of
                // the user's regional settings.
                ntxbElevOffsetTxSize.DoubleValue =
                    double.Parse((string) prof.GetValue("CrossSections", "ElevOffsetTxSize"),
                                 Interface._cInfoEnUS);
                numElevOffsetTxDec.Value =
                    decimal.Parse((string) prof.GetValue("CrossSections", "ElevOffsetTxDecPlaces"),
                                  Interface._cInfoEnUS);
                // SetComboBoxColor receives the colour index together with the R, G and B values
                // saved by SaveProfileEntry.
                Functions.SetComboBoxColor(cboElevOffsetTxColor,
                                           int.Parse((string) prof.GetValue("CrossSections", "ElevOffsetTxIndexColor")),
                                           int.Parse((string) prof.GetValue("CrossSections", "ElevOffsetTxRed")),
                                           int.Parse((string) prof.GetValue("CrossSections", "ElevOffsetTxGreen")),
                                           int.Parse((string) prof.GetValue("CrossSections", "ElevOffsetTxBlue")));
                cboElevOffsetTxLayer.Text = (string) prof.GetValue("CrossSections", "ElevOffsetTxLayer");
                cboElevOffsetTxStyle.Text = (string) prof.GetValue("CrossSections", "ElevOffsetTxStyle");
                chkbStackedElevOffAnnotations.Checked =
                    bool.Parse((string) prof.GetValue("CrossSections", "ElevOffAnnotationTxStacked"));
                txbElevAnnotationTxPrefix.Text = (string) prof.GetValue("CrossSections", "ElevAnnotationTxPrefix");
                txbElevAnnotationTxSuffix.Text = (string) prof.GetValue("CrossSections", "ElevAnnotationTxSuffix");
                txbOffAnnotationTxPrefix.Text = (string) prof.GetValue("CrossSections", "OffsetAnnotationTxPrefix");
                txbOffAnnotationTxSuffix.Text = (string) prof.GetValue("CrossSections", "OffsetAnnotationTxSuffix");
            }
            catch
            {
            }
        }

        private void BtnAcceptClick(object sender, EventArgs e)
        {
            // Example result with size 0.125, 1 decimal, colour index 0 with empty RGB, layer
            // TEXT, style Standard, stacked and no affixes: (0.125 1 (0 0 0 0) "TEXT" "Standard" 1
            // "" "" "" ""). The order is both prefixes then both suffixes, unlike the profile
            // order.
            lispString += "(";
            // Invariant culture forces a '.' separator; a comma would break the number as a LISP
            // token.
            lispString += ntxbElevOffsetTxSize.DoubleValue.ToString(CultureInfo.InvariantCulture);
            // The cast drops any fraction of the NumericUpDown value.
            lispString += " " + (int) numElevOffsetTxDec.Value;
            lispString += " (" + cboElevOffsetTxColor.ColorIndex + " " + cboElevOffsetTxColor.AcColor.R + " " +
                          cboElevOffsetTxColor.AcColor.G + " " + cboElevOffsetTxColor.AcColor.B + ")";
            // Embedded double quotes are escaped with a backslash so the quoted LISP string stays
            // closed.
            lispString += " \"" + cboElevOffsetTxLayer.Text.Replace("\"", "\\\"") + "\"";
            lispString += " \"" + cboElevOffsetTxStyle.Text.Replace("\"", "\\\"") + "\"";
            // The checkbox is written as 1 or 0, not as a LISP boolean.
            lispString += chkbStackedElevOffAnnotations.Checked ? " 1" : " 0";
            lispString += " \"" + txbElevAnnotationTxPrefix.Text.Replace("\"", "\\\"") + "\"";
            lispString += " \"" + txbOffAnnotationTxPrefix.Text.Replace("\"", "\\\"") + "\"";
            lispString += " \"" + txbElevAnnotationTxSuffix.Text.Replace("\"", "\\\"") + "\"";
            lispString += " \"" + txbOffAnnotationTxSuffix.Text.Replace("\"", "\\\"") + "\"";
            lispString += ")";

            // The profile is saved only after the string is built, so the saved values match what
            // the caller receives.
            SaveProfileEntry();

            // btnAccept has no DialogResult in the designer, so the result must be set here for
            // ShowDialog to return OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton, so pressing Escape ends here as well.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void BtnHelpClick(object sender, EventArgs e)
        {
            // Opens topic 110 in the help file that Functions._helpProv points to.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "110");
        }

        private void FrmCrossSectionAnnotating_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region Misc methods

        /// <summary>
        /// Runs only when a message document is loaded; otherwise the captions from the form's
        /// resources stay. Layout is suspended so the sixteen caption changes are applied in one
        /// pass.
        /// </summary>
        private void SetTranslatedText()
        {
            if (Interface._messageDoc != null)
            {
                SuspendLayout();
                Text = Functions.GetTranslatedMessage(35, "");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "");
                btnHelp.Text = Functions.GetTranslatedMessage(8, "");
                chkbStackedElevOffAnnotations.Text = Functions.GetTranslatedMessage(36, "");
                groupBox5.Text = Functions.GetTranslatedMessage(37, "");
                label1.Text = Functions.GetTranslatedMessage(20, "");
                label19.Text = Functions.GetTranslatedMessage(22, "");
                label23.Text = Functions.GetTranslatedMessage(21, "");
                label46.Text = Functions.GetTranslatedMessage(25, "");
                label47.Text = Functions.GetTranslatedMessage(38, "");
                label51.Text = Functions.GetTranslatedMessage(39, "");
                label60.Text = Functions.GetTranslatedMessage(40, "");
                label61.Text = Functions.GetTranslatedMessage(41, "");
                label9.Text = Functions.GetTranslatedMessage(23, "");
                lblElevOffAnnotTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "");
                ResumeLayout(false);
            }
        }

        #endregion
    }
}
