/*
 * Shows a fixed modal dialog for cross-section elevation and offset annotation text settings, and
 * turns the chosen values into one parenthesized Lisp-style list. The constructor fills the layer
 * and text-style lists from the caller's arrays, applies translated captions, loads saved values
 * from AppConfig.cfg over the designer defaults, and then sets the size-units label. Accept builds
 * the list into LispString, writes the same values back to AppConfig.cfg and closes with OK.
 * Cancel closes with Cancel and leaves LispString empty.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AMS.Profile;


namespace ZALBEZOF
{
	public class frmCrossSectionAnnotationOptions : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox chkbStackedElevOffAnnotations;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.TextBox txbOffAnnotationTxSuffix;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.TextBox txbElevAnnotationTxSuffix;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.TextBox txbOffAnnotationTxPrefix;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.TextBox txbElevAnnotationTxPrefix;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label1;
		private NumericUpDown numElevOffsetTxDec;
		private AcNumericFBox ntxbElevOffsetTxSize;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox cboElevOffsetTxStyle;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox cboElevOffsetTxLayer;
		private System.Windows.Forms.Label label23;
		private AcColorComboBox cboElevOffsetTxColor;
		private System.Windows.Forms.Label lblElevOffAnnotTxSizeUnits;
		private System.Windows.Forms.Label label46;
		private Button btnHelp;
		private Button btnCancel;
		private Button btnAccept;

		/// <summary>
		/// Result handed back to the caller; it stays empty unless Accept is pressed.
		/// </summary>
		private string _lispString = "";
		public frmCrossSectionAnnotationOptions(string[] layers,string[] textStyles,string currentLayer,string currentStyle,int unitsfeet)
		{
			InitializeComponent();

			// The caller's current layer and style are set as Text only after the items are added.
			foreach (string layer in layers)
			{
				cboElevOffsetTxLayer.Items.Add(layer);
			}
			cboElevOffsetTxLayer.Text = currentLayer;

			foreach (string style in textStyles)
			{
				cboElevOffsetTxStyle.Items.Add(style);
			}
			cboElevOffsetTxStyle.Text = currentStyle;

			TranslateForm();

			// Runs after TranslateForm and after the lists are filled, so the saved layer and
			// style replace the caller's current ones.
			RestoreSettings();

			//Units
			if(unitsfeet==1)
			{
				// This runs after TranslateForm, so the units caption replaces message 42 on this
				// label: unitsfeet 1 gives message 342 ("inches"), and any other value gives 347
				// ("mm.").
				lblElevOffAnnotTxSizeUnits.Text=Functions.GetTranslatedMessage(342,"inches");
			}
			else
			{
				lblElevOffAnnotTxSizeUnits.Text=Functions.GetTranslatedMessage(347,"mm.");
			}

		}

		/// <summary>
		/// Read by the caller after the dialog closes with OK.
		/// </summary>
		public string LispString
		{
			get{return _lispString;}
		}

		private void SaveSettings()
		{
			//Save the settings
			try
			{
				Profile p=new Xml(Functions.GetAppPath()+"\\AppConfig.cfg");
				// These keys are the ones RestoreSettings reads back. Any exception is swallowed,
				// so a failed write does not stop the dialog from closing.
				p.SetValue("CrossSections","ElevOffsetTxSize",ntxbElevOffsetTxSize.DoubleValue);
				p.SetValue("CrossSections","ElevOffsetTxDecPlaces",numElevOffsetTxDec.Value);
				p.SetValue("CrossSections","ElevOffsetTxIndexColor",cboElevOffsetTxColor.ColorIndex);
				p.SetValue("CrossSections","ElevOffsetTxRed",cboElevOffsetTxColor.AcColor.R);
				p.SetValue("CrossSections","ElevOffsetTxGreen",cboElevOffsetTxColor.AcColor.G);
				p.SetValue("CrossSections","ElevOffsetTxBlue",cboElevOffsetTxColor.AcColor.B);
				p.SetValue("CrossSections","ElevOffsetTxLayer",cboElevOffsetTxLayer.Text);
				p.SetValue("CrossSections","ElevOffsetTxStyle",cboElevOffsetTxStyle.Text);
				p.SetValue("CrossSections","ElevOffAnnotationTxStacked",chkbStackedElevOffAnnotations.Checked);
				p.SetValue("CrossSections","ElevAnnotationTxPrefix",txbElevAnnotationTxPrefix.Text);
				p.SetValue("CrossSections","ElevAnnotationTxSuffix",txbElevAnnotationTxSuffix.Text);
				p.SetValue("CrossSections","OffsetAnnotationTxPrefix",txbOffAnnotationTxPrefix.Text);
				p.SetValue("CrossSections","OffsetAnnotationTxSuffix",txbOffAnnotationTxSuffix.Text);
			  
			}
			catch
			{
			}
		}

		private void RestoreSettings()
		{
			try
			{
				// One try block covers every read, so the first missing or unparsable key ends the
				// restore. The controls after it keep their designer defaults.
				Profile p=new Xml(Functions.GetAppPath()+"\\AppConfig.cfg");

				// The size and decimal places are parsed with Interface._cInfoEnUS. The color and
				// flag values are parsed without a culture argument.
				ntxbElevOffsetTxSize.DoubleValue=double.Parse((string)p.GetValue("CrossSections","ElevOffsetTxSize"),Interface._cInfoEnUS);
				numElevOffsetTxDec.Value=decimal.Parse((string)p.GetValue("CrossSections","ElevOffsetTxDecPlaces"),Interface._cInfoEnUS);
				// The stored palette index and R, G, B components go back through
				// Functions.SetComboBoxColor together.
				Functions.SetComboBoxColor(this.cboElevOffsetTxColor,int.Parse((string)p.GetValue("CrossSections","ElevOffsetTxIndexColor")),
					int.Parse((string)p.GetValue("CrossSections","ElevOffsetTxRed")),
					int.Parse((string)p.GetValue("CrossSections","ElevOffsetTxGreen")),
					int.Parse((string)p.GetValue("CrossSections","ElevOffsetTxBlue")));
				cboElevOffsetTxLayer.Text=(string)p.GetValue("CrossSections","ElevOffsetTxLayer");
				cboElevOffsetTxStyle.Text=(string)p.GetValue("CrossSections","ElevOffsetTxStyle");
				chkbStackedElevOffAnnotations.Checked=bool.Parse((string)p.GetValue("CrossSections","ElevOffAnnotationTxStacked"));
				txbElevAnnotationTxPrefix.Text=(string)p.GetValue("CrossSections","ElevAnnotationTxPrefix");
				txbElevAnnotationTxSuffix.Text=(string)p.GetValue("CrossSections","ElevAnnotationTxSuffix");
				txbOffAnnotationTxPrefix.Text=(string)p.GetValue("CrossSections","OffsetAnnotationTxPrefix");
				txbOffAnnotationTxSuffix.Text=(string)p.GetValue("CrossSections","OffsetAnnotationTxSuffix");
			  
			}
			catch
			{
			}
		}

		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			//ElevOffsetTxSize	 /* ElevOffsetTxDec */ ElevOffsetTxColor /* ElevOffsetTxLayer */
			//  ElevOffsetTxStyle	/* OffAnnotationTxStacked */ /* Elevprefix "-" suffix "-" */

			_lispString+="(";
			
			// For example, size 2.5, 2 places, color index 1 with RGB 255,0,0, layer "L", style
			// "S", stacked, and empty prefixes and suffixes give (2.5 2 (1 255 0 0) "L" "S" 1 ""
			// "" "" ""). Text values are placed between quotes exactly as typed.
			_lispString += ntxbElevOffsetTxSize.DoubleValue;
			_lispString +=" "+(int)numElevOffsetTxDec.Value;
			_lispString+=" ("+cboElevOffsetTxColor.ColorIndex+" "+
				cboElevOffsetTxColor.AcColor.R+" "+
				cboElevOffsetTxColor.AcColor.G+" "+
				cboElevOffsetTxColor.AcColor.B+")";

			_lispString +=" \""+cboElevOffsetTxLayer.Text+"\"";
			_lispString +=" \""+cboElevOffsetTxStyle.Text+"\"";
			// The stacked check box goes out as 1 or 0.
			_lispString += chkbStackedElevOffAnnotations.Checked?" 1":" 0";
			// The output order is elevation prefix, offset prefix, elevation suffix, offset
			// suffix. This differs from the order in the config file.
			_lispString +=" \""+txbElevAnnotationTxPrefix.Text+"\"";
			_lispString +=" \""+txbOffAnnotationTxPrefix.Text+"\"";
			_lispString +=" \""+txbElevAnnotationTxSuffix.Text+"\"";
			_lispString +=" \""+txbOffAnnotationTxSuffix.Text+"\"";

			_lispString +=")";
			// Saving happens only on Accept, so a cancelled dialog leaves the stored settings
			// unchanged.
			SaveSettings();

			DialogResult=DialogResult.OK;
			Close();
			
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// btnCancel also carries DialogResult.Cancel and is the form's CancelButton, so Escape
			// gives the same result.
			DialogResult=DialogResult.Cancel;
			Close();
		}

		private void btnHelp_Click(object sender, System.EventArgs e)
		{
			// Opens help topic "110" in the help file named by Functions._helpProv.
			Help.ShowHelp(this, Functions._helpProv.HelpNamespace,HelpNavigator.TopicId,"110");
		}

		private void frmCrossSectionAnnotationOptions_Load(object sender, System.EventArgs e)
		{
		
		}

		private void TranslateForm()
		{
			// With no message document loaded, the captions from the resource file stay as they
			// are.
			if (Interface._messageDoc!=null)
			{
				this.Text=Functions.GetTranslatedMessage(35,"");
				btnAccept.Text=Functions.GetTranslatedMessage(5,"");
				btnCancel.Text=Functions.GetTranslatedMessage(6,"");
				btnHelp.Text=Functions.GetTranslatedMessage(8,"");

				chkbStackedElevOffAnnotations.Text=Functions.GetTranslatedMessage(36,"");
				groupBox5.Text=Functions.GetTranslatedMessage(37,"");
				label1.Text=Functions.GetTranslatedMessage(20,"");
				label19.Text=Functions.GetTranslatedMessage(22,"");
				label23.Text=Functions.GetTranslatedMessage(21,"");
				label46.Text=Functions.GetTranslatedMessage(25,"");
				label47.Text=Functions.GetTranslatedMessage(38,"");
				label51.Text=Functions.GetTranslatedMessage(39,"");
				label60.Text=Functions.GetTranslatedMessage(40,"");
				label61.Text=Functions.GetTranslatedMessage(41,"");
				label9.Text=Functions.GetTranslatedMessage(23,"");
				lblElevOffAnnotTxSizeUnits.Text=Functions.GetTranslatedMessage(42,"");

			}
		}

		/// <summary>
		/// The designer defaults apply whenever restoring fails: the stacked box is checked,
		/// decimal places are 1 (range 0 to 16), and the text size is 0.125, with zero and negative
		/// values disallowed.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrossSectionAnnotationOptions));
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
			this.ntxbElevOffsetTxSize = new ZALBEZOF.AcNumericFBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cboElevOffsetTxStyle = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.cboElevOffsetTxLayer = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.cboElevOffsetTxColor = new ZALBEZOF.AcColorComboBox();
			this.lblElevOffAnnotTxSizeUnits = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnAccept = new System.Windows.Forms.Button();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numElevOffsetTxDec)).BeginInit();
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
			this.numElevOffsetTxDec.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
			this.numElevOffsetTxDec.Name = "numElevOffsetTxDec";
			this.numElevOffsetTxDec.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// ntxbElevOffsetTxSize
			// 
			this.ntxbElevOffsetTxSize.AllowNegative = false;
			this.ntxbElevOffsetTxSize.AllowZero = false;
			this.ntxbElevOffsetTxSize.DecimalPlaces = 3;
			this.ntxbElevOffsetTxSize.DecimalValue = new decimal(new int[] {
            125,
            0,
            0,
            196608});
			this.ntxbElevOffsetTxSize.DoubleValue = 0.125D;
			this.ntxbElevOffsetTxSize.IntValue = 0;
			resources.ApplyResources(this.ntxbElevOffsetTxSize, "ntxbElevOffsetTxSize");
			this.ntxbElevOffsetTxSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.ntxbElevOffsetTxSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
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
			this.cboElevOffsetTxColor.ColorIndex = ((short)(0));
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
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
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
			this.Load += new System.EventHandler(this.frmCrossSectionAnnotationOptions_Load);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numElevOffsetTxDec)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Disposes the designer's component container when present, then the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}


}
