/*
 * Runs the profile annotation options dialog. The constructor fills the layer and text-style
 * lists, applies translated captions, then overlays the last saved settings from AppConfig.cfg. On
 * Accept the dialog checks that at least one annotation type is chosen. It then packs every
 * setting into one parenthesised string, read through LispString, and writes the same values back
 * to the config file. Cancel closes with DialogResult.Cancel and leaves LispString empty.
 */
namespace ZALBEZO
{
    public partial class frmProfileAnnotationOptions : System.Windows.Forms.Form
    {
        /// <summary>
        /// The order of steps matters. Lists and current layer/style are set first. SetLanguage may
        /// then replace the prefix and suffix texts with translated defaults. The saved config
        /// overrides whatever it holds. Last, the units label is set from unitsfeet: 1 gives
        /// inches, any other value mm.
        /// </summary>
        public frmProfileAnnotationOptions(string[] layers, string[] textStyles, string currentLayer, string currentStyle, int unitsfeet)
        {
            this.InitializeComponent();
            // Both layer combos get the same list, so the line layer and text layer can be picked
            // independently from one set of names.
            foreach (string nameLayer in layers)
            {
                this.cboElevAnnotationLineLayer.Items.Add(nameLayer);
                this.cboElevAnnotationTxLayer.Items.Add(nameLayer);
            }
            this.cboElevAnnotationLineLayer.Text = currentLayer;
            this.cboElevAnnotationTxLayer.Text = currentLayer;
            foreach (string nameLayer2 in textStyles)
            {
                this.cboElevAnnotationTxStyle.Items.Add(nameLayer2);
            }
            this.cboElevAnnotationTxStyle.Text = currentStyle;
            this.SetLanguage();
            // Runs after SetLanguage, so saved prefix and suffix values win over the translated
            // defaults.
            this._ReadAsaProfileAnnotationValues();
            // Placed after SetLanguage because SetLanguage also writes this label; doing it
            // earlier would be overwritten.
            if (unitsfeet == 1)
            {
                this.lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "inches");
                return;
            }
            this.lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(347, "mm.");
        }

        /// <summary>
        /// Empty until btnAccept_Click succeeds. After Accept it holds the string built there, e.g.
        /// ( (1 255 0 0) "0" "EL=" "" 0.1875 2 (7 255 255 255) "0" "Standard" "" "" 1 1).
        /// </summary>
        public string LispString
        {
            get
            {
                return this.cSaveString;
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Writes each setting under the "Profiles" section of AppConfig.cfg in the application
        /// folder. The keys are the same ones _ReadAsaProfileAnnotationValues parses. Any exception
        /// is swallowed, so a failed write leaves the dialog result unaffected.
        /// </summary>
        private void _SaveAsaProfileAnnotationValues()
        {
            try
            {
                AMS.Profile.Profile xmlRegistry = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                xmlRegistry.SetValue("Profiles", "ElevAnnotationLineColorIndex", this.cboElevAnnotationLineColor.ColorIndex);
                xmlRegistry.SetValue("Profiles", "ElevAnnotationLineColorRed", this.cboElevAnnotationLineColor.AcColor.R);
                xmlRegistry.SetValue("Profiles", "ElevAnnotationLineColorGreen", this.cboElevAnnotationLineColor.AcColor.G);
                xmlRegistry.SetValue("Profiles", "ElevAnnotationLineColorBlue", this.cboElevAnnotationLineColor.AcColor.B);
                xmlRegistry.SetValue("Profiles", "ElevAnnotationLineLayer", this.cboElevAnnotationLineLayer.Text);
                xmlRegistry.SetValue("Profiles", "ElevAnnotationTxPrefix", this.txbElevAnnotationTxPrefix.Text);
                xmlRegistry.SetValue("Profiles", "ElevAnnotationTxSuffix", this.txbElevAnnotationTxSuffix.Text);
                xmlRegistry.SetValue("Profiles", "ElevAnnotationTxSize", this.ntxbElevAnnotationTxSize.DoubleValue);
                // Stored as a decimal and read back with decimal.Parse under the en-US culture.
                xmlRegistry.SetValue("Profiles", "ElevAnnotationTxDecimalPlaces", this.numElevAnnotationDecPlaces.Value);
                xmlRegistry.SetValue("Profiles", "ElevAnnotationTxColorIndex", this.cboElevAnnotationTxColor.ColorIndex);
                xmlRegistry.SetValue("Profiles", "ElevAnnotationTxColorRed", this.cboElevAnnotationTxColor.AcColor.R);
                xmlRegistry.SetValue("Profiles", "ElevAnnotationTxColorGreen", this.cboElevAnnotationTxColor.AcColor.G);
                xmlRegistry.SetValue("Profiles", "ElevAnnotationTxColorBlue", this.cboElevAnnotationTxColor.AcColor.B);
                xmlRegistry.SetValue("Profiles", "ElevAnnotationTxLayer", this.cboElevAnnotationTxLayer.Text);
                xmlRegistry.SetValue("Profiles", "ElevAnnotationTxStyle", this.cboElevAnnotationTxStyle.Text);
                xmlRegistry.SetValue("Profiles", "StaAnnotationTxPrefix", this.txbStaAnnotationTxPrefix.Text);
                xmlRegistry.SetValue("Profiles", "StaAnnotationTxSuffix", this.txbStaAnnotationTxSuffix.Text);
                // The flags are stored as booleans and read back with bool.Parse, while the
                // LispString carries them as 1 or 0.
                xmlRegistry.SetValue("Profiles", "AnnotateElevation", this.chkbAnnotateElevation.Checked);
                xmlRegistry.SetValue("Profiles", "AnnotateStation", this.chkbAnnotateStation.Checked);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keys are applied in sequence. If one is missing or fails to parse, the catch stops the
        /// rest, but controls already set keep their loaded values. If the first key is absent, as
        /// before any save, int.Parse gets null and throws, so every control keeps its default.
        /// </summary>
        private void _ReadAsaProfileAnnotationValues()
        {
            try
            {
                AMS.Profile.Profile xmlRegistry = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                Functions.SetComboBoxColor(this.cboElevAnnotationLineColor, int.Parse((string)xmlRegistry.GetValue("Profiles", "ElevAnnotationLineColorIndex")), int.Parse((string)xmlRegistry.GetValue("Profiles", "ElevAnnotationLineColorRed")), int.Parse((string)xmlRegistry.GetValue("Profiles", "ElevAnnotationLineColorGreen")), int.Parse((string)xmlRegistry.GetValue("Profiles", "ElevAnnotationLineColorBlue")));
                this.cboElevAnnotationLineLayer.Text = (string)xmlRegistry.GetValue("Profiles", "ElevAnnotationLineLayer");
                this.txbElevAnnotationTxPrefix.Text = (string)xmlRegistry.GetValue("Profiles", "ElevAnnotationTxPrefix");
                this.txbElevAnnotationTxSuffix.Text = (string)xmlRegistry.GetValue("Profiles", "ElevAnnotationTxSuffix");
                // Numbers are parsed with the en-US culture so a value such as 0.1875 reads the
                // same whatever the user's locale.
                this.ntxbElevAnnotationTxSize.DoubleValue = double.Parse((string)xmlRegistry.GetValue("Profiles", "ElevAnnotationTxSize"), Interface._cInfoEnUS);
                this.numElevAnnotationDecPlaces.Value = decimal.Parse((string)xmlRegistry.GetValue("Profiles", "ElevAnnotationTxDecimalPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(this.cboElevAnnotationTxColor, int.Parse((string)xmlRegistry.GetValue("Profiles", "ElevAnnotationTxColorIndex")), int.Parse((string)xmlRegistry.GetValue("Profiles", "ElevAnnotationTxColorRed")), int.Parse((string)xmlRegistry.GetValue("Profiles", "ElevAnnotationTxColorGreen")), int.Parse((string)xmlRegistry.GetValue("Profiles", "ElevAnnotationTxColorBlue")));
                this.cboElevAnnotationTxLayer.Text = (string)xmlRegistry.GetValue("Profiles", "ElevAnnotationTxLayer");
                this.cboElevAnnotationTxStyle.Text = (string)xmlRegistry.GetValue("Profiles", "ElevAnnotationTxStyle");
                this.txbStaAnnotationTxPrefix.Text = (string)xmlRegistry.GetValue("Profiles", "StaAnnotationTxPrefix");
                this.txbStaAnnotationTxSuffix.Text = (string)xmlRegistry.GetValue("Profiles", "StaAnnotationTxSuffix");
                this.chkbAnnotateElevation.Checked = bool.Parse((string)xmlRegistry.GetValue("Profiles", "AnnotateElevation"));
                this.chkbAnnotateStation.Checked = bool.Parse((string)xmlRegistry.GetValue("Profiles", "AnnotateStation"));
            }
            catch
            {
            }
        }

        private void btnAccept_Click(object sender, System.EventArgs e)
        {
            // Rejecting the case with both boxes cleared returns before cSaveString is touched.
            // The dialog stays open and nothing is saved.
            if (!this.chkbAnnotateStation.Checked && !this.chkbAnnotateElevation.Checked)
            {
                System.Windows.Forms.MessageBox.Show(Functions.GetTranslatedMessage(465, "Select at least one type of annotation."), "CAD-Earth", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            // Builds one outer list. Colours become nested lists of index, R, G and B. Text values
            // are wrapped in double quotes. Numbers are formatted with the en-US culture so the
            // decimal separator is always a point. Fields follow the same order as the keys in
            // _SaveAsaProfileAnnotationValues.
            this.cSaveString += "(";
            frmProfileAnnotationOptions frmProfileAnnotationOptions = this;
            frmProfileAnnotationOptions.cSaveString = string.Concat(new object[]
            {
                this.cSaveString,
                " (",
                this.cboElevAnnotationLineColor.ColorIndex,
                " ",
                this.cboElevAnnotationLineColor.AcColor.R,
                " ",
                this.cboElevAnnotationLineColor.AcColor.G,
                " ",
                this.cboElevAnnotationLineColor.AcColor.B,
                ")"
            });
            this.cSaveString = this.cSaveString + " \"" + this.cboElevAnnotationLineLayer.Text + "\"";
            this.cSaveString = this.cSaveString + " \"" + this.txbElevAnnotationTxPrefix.Text + "\"";
            this.cSaveString = this.cSaveString + " \"" + this.txbElevAnnotationTxSuffix.Text + "\"";
            // With the default size and two decimal places this appends " 0.1875 2".
            this.cSaveString = this.cSaveString + " " + this.ntxbElevAnnotationTxSize.DoubleValue.ToString(Interface._cInfoEnUS);
            frmProfileAnnotationOptions frmProfileAnnotationOptions2 = this;
            frmProfileAnnotationOptions2.cSaveString = frmProfileAnnotationOptions2.cSaveString + " " + this.numElevAnnotationDecPlaces.Value.ToString(Interface._cInfoEnUS);
            frmProfileAnnotationOptions frmProfileAnnotationOptions3 = this;
            frmProfileAnnotationOptions3.cSaveString = string.Concat(new object[]
            {
                frmProfileAnnotationOptions3.cSaveString,
                " (",
                this.cboElevAnnotationTxColor.ColorIndex,
                " ",
                this.cboElevAnnotationTxColor.AcColor.R,
                " ",
                this.cboElevAnnotationTxColor.AcColor.G,
                " ",
                this.cboElevAnnotationTxColor.AcColor.B,
                ")"
            });
            this.cSaveString = this.cSaveString + " \"" + this.cboElevAnnotationTxLayer.Text + "\"";
            this.cSaveString = this.cSaveString + " \"" + this.cboElevAnnotationTxStyle.Text + "\"";
            this.cSaveString = this.cSaveString + " \"" + this.txbStaAnnotationTxPrefix.Text + "\"";
            this.cSaveString = this.cSaveString + " \"" + this.txbStaAnnotationTxSuffix.Text + "\"";
            // Each check box adds " 1" when checked and " 0" otherwise; elevation comes before
            // station.
            this.cSaveString += (this.chkbAnnotateElevation.Checked ? " 1" : " 0");
            this.cSaveString += (this.chkbAnnotateStation.Checked ? " 1" : " 0");
            this.cSaveString += ")";
            // The settings are saved only after the string is complete, and only on Accept, so
            // Cancel never changes the config file.
            this._SaveAsaProfileAnnotationValues();
            base.DialogResult = System.Windows.Forms.DialogResult.OK;
            base.Close();
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // Opens topic 130 of the help file named by the shared help provider, with this dialog
            // as parent.
            System.Windows.Forms.Help.ShowHelp(this, Functions._helpProv.HelpNamespace, System.Windows.Forms.HelpNavigator.TopicId, "130");
        }

        /// <summary>
        /// Returns at once when no message document is loaded, leaving the resource captions in
        /// place. Otherwise it replaces each caption by message number. It also fills the elevation
        /// prefix and suffix boxes with translated default text.
        /// </summary>
        private void SetLanguage()
        {
            if (Interface._messageDoc == null)
            {
                return;
            }
            base.SuspendLayout();
            this.Text = Functions.GetTranslatedMessage(276, "");
            this.btnAccept.Text = Functions.GetTranslatedMessage(5, "");
            this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
            this.button1.Text = Functions.GetTranslatedMessage(8, "");
            this.chkbAnnotateElevation.Text = Functions.GetTranslatedMessage(277, "");
            this.chkbAnnotateStation.Text = Functions.GetTranslatedMessage(278, "");
            this.groupBox14.Text = Functions.GetTranslatedMessage(37, "");
            this.groupBox15.Text = Functions.GetTranslatedMessage(265, "");
            this.label1.Text = Functions.GetTranslatedMessage(279, "");
            this.label2.Text = Functions.GetTranslatedMessage(280, "");
            this.label31.Text = Functions.GetTranslatedMessage(20, "");
            this.label33.Text = Functions.GetTranslatedMessage(23, "");
            this.label38.Text = Functions.GetTranslatedMessage(22, "");
            this.label39.Text = Functions.GetTranslatedMessage(21, "");
            this.label45.Text = Functions.GetTranslatedMessage(25, "");
            this.label46.Text = Functions.GetTranslatedMessage(39, "");
            this.label47.Text = Functions.GetTranslatedMessage(40, "");
            this.label54.Text = Functions.GetTranslatedMessage(88, "");
            this.label56.Text = Functions.GetTranslatedMessage(89, "");
            this.lblElevAnnotationTxSizeUnits.Text = Functions.GetTranslatedMessage(42, "");
            this.txbElevAnnotationTxPrefix.Text = Functions.GetTranslatedMessage(275, "");
            this.txbElevAnnotationTxSuffix.Text = Functions.GetTranslatedMessage(94, "");
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Built up by btnAccept_Click and exposed through LispString.
        /// </summary>
        private string cSaveString = "";
        private string cLineColor = "";
        private string cTextColor = "";
    }
}
