using System;
using System.Windows.Forms;
using AMS.Profile;

namespace ZALBEZO
{
	public partial class frmProfile : System.Windows.Forms.Form
	{
		// These fields repeat, under generic names (cboLayer1 to 10, cboStyle1 to 6, checkBox1 to 9 ...),
		// the controls that frmProfile.4.cs declares and its InitializeComponent creates; they stay out
		// of the build. The code below names the layout's controls.
#if GENERIC_CONTROL_NAMES
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.Label label5;

		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private NumericTextBox numericTextBox1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.RadioButton radioButton5;
		private System.Windows.Forms.RadioButton radioButton6;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox cboLayer1;
		private System.Windows.Forms.Label label11;
		private AcColorComboBox cboColor1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox cboStyle1;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox cboLayer2;
		private System.Windows.Forms.Label label14;
		private AcColorComboBox cboColor2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox cboStyle2;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox cboLayer3;
		private System.Windows.Forms.Label label17;
		private AcColorComboBox cboColor3;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private NumericTextBox numericTextBox2;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.RadioButton radioButton7;
		private System.Windows.Forms.RadioButton radioButton8;

		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Label label22;
		private NumericTextBox numericTextBox3;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.ComboBox cboLayer4;
		private System.Windows.Forms.Label label25;
		private AcColorComboBox cboColor4;
		private System.Windows.Forms.Label label26;
		private AcColorComboBox cboColor5;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label label27;
		private NumericTextBox numericTextBox4;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private NumericTextBox numericTextBox5;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private NumericTextBox numericTextBox6;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private NumericTextBox numericTextBox7;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private NumericTextBox numericTextBox8;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private AcNumericFBox numericFBox1;
		private AcNumericFBox numericFBox2;
		private System.Windows.Forms.GroupBox groupBox10;
		private StationTextBox stationTextBox1;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private AcNumericFBox numericFBox3;
		private AcNumericFBox numericFBox4;
		private AcNumericFBox numericFBox5;
		private AcNumericFBox numericFBox6;
		private System.Windows.Forms.CheckBox checkBox4;

		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.NumericUpDown numericUpDown3;
		private AcNumericFBox numericFBox7;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.ComboBox cboStyle3;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.ComboBox cboLayer5;
		private System.Windows.Forms.Label label42;
		private AcColorComboBox cboColor6;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label46;
		private AcNumericFBox numericFBox8;
		private AcNumericFBox numericFBox9;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.ComboBox cboLayer6;
		private System.Windows.Forms.Label label50;
		private AcColorComboBox cboColor7;

		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.CheckBox checkBox6;
		private System.Windows.Forms.GroupBox groupBox14;
		private AcNumericFBox numericFBox10;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.ComboBox cboStyle4;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.ComboBox cboLayer7;
		private System.Windows.Forms.Label label54;
		private AcColorComboBox cboColor8;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.RadioButton radioButton9;
		private System.Windows.Forms.RadioButton radioButton10;
		private System.Windows.Forms.RadioButton radioButton11;

		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.CheckBox checkBox7;
		private System.Windows.Forms.GroupBox groupBox16;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.NumericUpDown numericUpDown4;
		private AcNumericFBox numericFBox11;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.ComboBox cboStyle5;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.ComboBox cboLayer8;
		private System.Windows.Forms.Label label60;
		private AcColorComboBox cboColor9;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.GroupBox groupBox17;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.ComboBox cboLayer9;
		private System.Windows.Forms.Label label64;
		private AcColorComboBox cboColor10;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Label label66;

		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.CheckBox checkBox8;
		private System.Windows.Forms.CheckBox checkBox9;
		private System.Windows.Forms.GroupBox groupBox18;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.Label label68;
		private AcNumericFBox numericFBox12;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.ComboBox cboStyle6;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.ComboBox cboLayer10;
		private System.Windows.Forms.Label label71;
		private AcColorComboBox cboColor11;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.GroupBox groupBox19;
		private AcNumericFBox numericFBox13;
		private AcNumericFBox numericFBox14;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.Button button3;
#endif

		string result = "";
		string directory = "";
		string column = "";

		/// <summary>
		/// The arrays must not be null, because the foreach loops would throw. Empty arrays leave
		/// the lists empty but still apply the current layer and style defaults below.
		/// </summary>
		public frmProfile(string[] layers, string[] textStyles, string currentLayer, string currentStyle)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Every layer goes into all ten layer lists in the same order, so one index names the
			// same layer in each. Duplicate names are added as they come.
			foreach (string layer in layers)
			{
				cboStationTextLayer.Items.Add(layer);
				cboProfileLayer.Items.Add(layer);
				cboElevationTextLayer.Items.Add(layer);
				cboGridLinesLayer.Items.Add(layer);
				cboStaLineTextLayer.Items.Add(layer);
				cboStationLineLayer.Items.Add(layer);
				cboProfileNameTxLayer.Items.Add(layer);
				cboProfileHScaleTxLayer.Items.Add(layer);
				cboElevAnnotationLineLayer.Items.Add(layer);
				cboElevAnnotationTxLayer.Items.Add(layer);
			}

			// This sets the shown text, not a selection, so the current layer shows even if it is
			// not among the listed layers.
			cboStationTextLayer.Text = currentLayer;
			cboProfileLayer.Text = currentLayer;
			cboElevationTextLayer.Text = currentLayer;
			cboGridLinesLayer.Text = currentLayer;
			cboStaLineTextLayer.Text = currentLayer;
			cboStationLineLayer.Text = currentLayer;
			cboProfileNameTxLayer.Text = currentLayer;
			cboProfileHScaleTxLayer.Text = currentLayer;
			cboElevAnnotationLineLayer.Text = currentLayer;
			cboElevAnnotationTxLayer.Text = currentLayer;

			// Only six style lists exist, and each gets the styles in the same order, so indexes
			// line up across them.
			foreach (string Style in textStyles)
			{
				cboStationTextStyle.Items.Add(Style);
				cboElevationTextStyle.Items.Add(Style);
				cboStaLineTextStyle.Items.Add(Style);
				cboProfileNameTxStyle.Items.Add(Style);
				cboProfileHScaleTxStyle.Items.Add(Style);
				cboElevAnnotationTxStyle.Items.Add(Style);
			}
			// FindString matches by prefix, ignores case and returns the first hit. With items
			// "Arial Bold" then "Arial", a current style of "Arial" selects "Arial Bold" at index
			// 0. With no match it returns -1, which leaves the list with nothing selected rather
			// than throwing.
			cboStationTextStyle.SelectedIndex = cboStationTextStyle.FindString(currentStyle);
			cboElevationTextStyle.SelectedIndex = cboElevationTextStyle.FindString(currentStyle);
			cboStaLineTextStyle.SelectedIndex = cboStaLineTextStyle.FindString(currentStyle);
			cboProfileNameTxStyle.SelectedIndex = cboProfileNameTxStyle.FindString(currentStyle);
			cboProfileHScaleTxStyle.SelectedIndex = cboProfileHScaleTxStyle.FindString(currentStyle);
			cboElevAnnotationTxStyle.SelectedIndex = cboElevAnnotationTxStyle.FindString(currentStyle);

			// Translated captions (application.lng) come before the saved values, as in the other
			// option forms, so saved prefix and suffix texts win over the translated defaults.
			TranslateForm();

			// This runs after the lists are filled and the defaults are set, so any value it
			// assigns takes precedence over the current layer and style.
			LoadFormData();
			// This comes last so it sees the values loaded just before. The CheckedChanged
			// handlers below react only to later changes.
			UpdateGroupStates();
		}

		/// <summary>
		/// This holds its initial value until something assigns result, and the cancel path leaves
		/// it untouched.
		/// </summary>
		public string LispString => result;

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// For a form shown with ShowDialog, this is the value the caller gets back, so a
			// cancel is reported as Cancel. Close also ends a form shown modelessly.
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void chkbAnnotateStations_CheckedChanged(object sender, EventArgs e)
		{
			// Disabling the group box disables every control inside it, so these options cannot be
			// edited while the box is unchecked.
			grpStationAnnotations.Enabled = chkbAnnotateStations.Checked;
		}

		private void chkbAnnotateElevations_CheckedChanged(object sender, EventArgs e)
		{
			// Disabling the group box disables every control inside it, so these options cannot be
			// edited while the box is unchecked.
			grpElevationAnnotations.Enabled = chkbAnnotateElevations.Checked;
		}

		private void chkbDrawGrid_CheckedChanged(object sender, EventArgs e)
		{
			// Disabling the group box disables every control inside it, so these options cannot be
			// edited while the box is unchecked.
			grpGrid.Enabled = chkbDrawGrid.Checked;
		}

		/// <summary>
		/// Enables the three option groups as their check boxes stand, as the CheckedChanged
		/// handlers above do on each later change.
		/// </summary>
		private void UpdateGroupStates()
		{
			grpStationAnnotations.Enabled = chkbAnnotateStations.Checked;
			grpElevationAnnotations.Enabled = chkbAnnotateElevations.Checked;
			grpGrid.Enabled = chkbDrawGrid.Checked;
		}

		/// <summary>
		/// The layout wires a click on this caption; it has nothing to do.
		/// </summary>
		private void label21_Click(object sender, EventArgs e)
		{
		}
	}
}
