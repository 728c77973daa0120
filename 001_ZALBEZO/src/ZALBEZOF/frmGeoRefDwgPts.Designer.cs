namespace ZALBEZO
{
    partial class frmGeoRefDwgPts
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeoRefDwgPts));
            this.grpFirstPt = new System.Windows.Forms.GroupBox();
            this.lblLatFirstPt = new System.Windows.Forms.Label();
            this.ntxbLatDegFirstPt = new NumericTextBox();
            this.cboNSFirstPt = new System.Windows.Forms.ComboBox();
            this.ntxbLatMinFirstPt = new NumericTextBox();
            this.ntxbLatSecFirstPt = new NumericTextBox();
            this.lblLngFirstPt = new System.Windows.Forms.Label();
            this.ntxbLngDegFirstPt = new NumericTextBox();
            this.cboWEFirstPt = new System.Windows.Forms.ComboBox();
            this.ntxbLngMinFirstPt = new NumericTextBox();
            this.ntxbLngSecFirstPt = new NumericTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ntxbYFirstPt = new NumericTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPickFirstPt = new System.Windows.Forms.Label();
            this.btnPickFirstPt = new System.Windows.Forms.Button();
            this.ntxbXFirstPt = new NumericTextBox();
            this.grpSecondPt = new System.Windows.Forms.GroupBox();
            this.btnPickSecondPt = new System.Windows.Forms.Button();
            this.lblLatSecondPt = new System.Windows.Forms.Label();
            this.ntxbLatDegSecondPt = new NumericTextBox();
            this.cboNSSecondPt = new System.Windows.Forms.ComboBox();
            this.ntxbLatMinSecondPt = new NumericTextBox();
            this.ntxbLatSecSecondPt = new NumericTextBox();
            this.lblLngSecondPt = new System.Windows.Forms.Label();
            this.ntxbLngDegSecondPt = new NumericTextBox();
            this.cboWESecondPt = new System.Windows.Forms.ComboBox();
            this.ntxbLngMinSecondPt = new NumericTextBox();
            this.ntxbLngSecSecondPt = new NumericTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.ntxbYSecondPt = new NumericTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.lblPickSecondPt = new System.Windows.Forms.Label();
            this.ntxbXSecondPt = new NumericTextBox();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnSaveGeoRefParams = new System.Windows.Forms.Button();
            this.grpFirstPt.SuspendLayout();
            this.grpSecondPt.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFirstPt
            // 
            this.grpFirstPt.Controls.Add(this.lblLatFirstPt);
            this.grpFirstPt.Controls.Add(this.ntxbLatDegFirstPt);
            this.grpFirstPt.Controls.Add(this.cboNSFirstPt);
            this.grpFirstPt.Controls.Add(this.ntxbLatMinFirstPt);
            this.grpFirstPt.Controls.Add(this.ntxbLatSecFirstPt);
            this.grpFirstPt.Controls.Add(this.lblLngFirstPt);
            this.grpFirstPt.Controls.Add(this.ntxbLngDegFirstPt);
            this.grpFirstPt.Controls.Add(this.cboWEFirstPt);
            this.grpFirstPt.Controls.Add(this.ntxbLngMinFirstPt);
            this.grpFirstPt.Controls.Add(this.ntxbLngSecFirstPt);
            this.grpFirstPt.Controls.Add(this.label3);
            this.grpFirstPt.Controls.Add(this.ntxbYFirstPt);
            this.grpFirstPt.Controls.Add(this.label2);
            this.grpFirstPt.Controls.Add(this.lblPickFirstPt);
            this.grpFirstPt.Controls.Add(this.btnPickFirstPt);
            this.grpFirstPt.Controls.Add(this.ntxbXFirstPt);
            this.grpFirstPt.Location = new System.Drawing.Point(8, 10);
            this.grpFirstPt.Margin = new System.Windows.Forms.Padding(2);
            this.grpFirstPt.Name = "grpFirstPt";
            this.grpFirstPt.Padding = new System.Windows.Forms.Padding(2);
            this.grpFirstPt.Size = new System.Drawing.Size(228, 219);
            this.grpFirstPt.TabIndex = 0;
            this.grpFirstPt.TabStop = false;
            this.grpFirstPt.Text = "First point";
            // 
            // lblLatFirstPt
            // 
            this.lblLatFirstPt.AutoSize = true;
            this.lblLatFirstPt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLatFirstPt.Location = new System.Drawing.Point(8, 119);
            this.lblLatFirstPt.Name = "lblLatFirstPt";
            this.lblLatFirstPt.Size = new System.Drawing.Size(51, 13);
            this.lblLatFirstPt.TabIndex = 42;
            this.lblLatFirstPt.Text = "Latitude: ";
            // 
            // ntxbLatDegFirstPt
            // 
            this.ntxbLatDegFirstPt.AllowNegative = true;
            this.ntxbLatDegFirstPt.AllowZero = true;
            this.ntxbLatDegFirstPt.DecimalPlaces = 6;
            this.ntxbLatDegFirstPt.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLatDegFirstPt.DoubleValue = 0D;
            this.ntxbLatDegFirstPt.Format = "0";
            this.ntxbLatDegFirstPt.IntValue = 0;
            this.ntxbLatDegFirstPt.Location = new System.Drawing.Point(73, 139);
            this.ntxbLatDegFirstPt.MaxValue = new decimal(new int[] { 180, 0, 0, 0 });
            this.ntxbLatDegFirstPt.MinValue = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.ntxbLatDegFirstPt.Name = "ntxbLatDegFirstPt";
            this.ntxbLatDegFirstPt.Size = new System.Drawing.Size(43, 20);
            this.ntxbLatDegFirstPt.TabIndex = 3;
            this.ntxbLatDegFirstPt.Text = "0";
            this.ntxbLatDegFirstPt.ValidNumber = false;
            this.ntxbLatDegFirstPt.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbLatDegFirstPt_EnterKeyPressed);
            this.ntxbLatDegFirstPt.Validated += new System.EventHandler(this.ntxbLatDegFirstPt_Validated);
            // 
            // cboNSFirstPt
            // 
            this.cboNSFirstPt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNSFirstPt.FormattingEnabled = true;
            this.cboNSFirstPt.Items.AddRange(new object[] {
            "N",
            "S"});
            this.cboNSFirstPt.Location = new System.Drawing.Point(17, 139);
            this.cboNSFirstPt.MaxDropDownItems = 2;
            this.cboNSFirstPt.Name = "cboNSFirstPt";
            this.cboNSFirstPt.Size = new System.Drawing.Size(44, 21);
            this.cboNSFirstPt.TabIndex = 3;
            this.cboNSFirstPt.TabStop = false;
            // 
            // ntxbLatMinFirstPt
            // 
            this.ntxbLatMinFirstPt.AllowNegative = true;
            this.ntxbLatMinFirstPt.AllowZero = true;
            this.ntxbLatMinFirstPt.DecimalPlaces = 0;
            this.ntxbLatMinFirstPt.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLatMinFirstPt.DoubleValue = 0D;
            this.ntxbLatMinFirstPt.Format = "0";
            this.ntxbLatMinFirstPt.IntValue = 0;
            this.ntxbLatMinFirstPt.Location = new System.Drawing.Point(124, 139);
            this.ntxbLatMinFirstPt.MaxValue = new decimal(new int[] { -69312513, 1396, 0, 720896 });
            this.ntxbLatMinFirstPt.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLatMinFirstPt.Name = "ntxbLatMinFirstPt";
            this.ntxbLatMinFirstPt.Size = new System.Drawing.Size(43, 20);
            this.ntxbLatMinFirstPt.TabIndex = 4;
            this.ntxbLatMinFirstPt.Text = "0";
            this.ntxbLatMinFirstPt.ValidNumber = false;
            this.ntxbLatMinFirstPt.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbLatMinFirstPt_EnterKeyPressed);
            this.ntxbLatMinFirstPt.Validated += new System.EventHandler(this.ntxbLatMinFirstPt_Validated);
            // 
            // ntxbLatSecFirstPt
            // 
            this.ntxbLatSecFirstPt.AllowNegative = true;
            this.ntxbLatSecFirstPt.AllowZero = true;
            this.ntxbLatSecFirstPt.DecimalPlaces = 2;
            this.ntxbLatSecFirstPt.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLatSecFirstPt.DoubleValue = 0D;
            this.ntxbLatSecFirstPt.Format = "0.00";
            this.ntxbLatSecFirstPt.IntValue = 0;
            this.ntxbLatSecFirstPt.Location = new System.Drawing.Point(176, 139);
            this.ntxbLatSecFirstPt.MaxValue = new decimal(new int[] { -69312513, 1396, 0, 720896 });
            this.ntxbLatSecFirstPt.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLatSecFirstPt.Name = "ntxbLatSecFirstPt";
            this.ntxbLatSecFirstPt.Size = new System.Drawing.Size(43, 20);
            this.ntxbLatSecFirstPt.TabIndex = 5;
            this.ntxbLatSecFirstPt.Text = "0.00";
            this.ntxbLatSecFirstPt.ValidNumber = false;
            this.ntxbLatSecFirstPt.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbLatSecFirstPt_EnterKeyPressed);
            // 
            // lblLngFirstPt
            // 
            this.lblLngFirstPt.AutoSize = true;
            this.lblLngFirstPt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLngFirstPt.Location = new System.Drawing.Point(8, 170);
            this.lblLngFirstPt.Name = "lblLngFirstPt";
            this.lblLngFirstPt.Size = new System.Drawing.Size(60, 13);
            this.lblLngFirstPt.TabIndex = 34;
            this.lblLngFirstPt.Text = "Longitude: ";
            // 
            // ntxbLngDegFirstPt
            // 
            this.ntxbLngDegFirstPt.AllowNegative = true;
            this.ntxbLngDegFirstPt.AllowZero = true;
            this.ntxbLngDegFirstPt.DecimalPlaces = 6;
            this.ntxbLngDegFirstPt.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLngDegFirstPt.DoubleValue = 0D;
            this.ntxbLngDegFirstPt.Format = "0";
            this.ntxbLngDegFirstPt.IntValue = 0;
            this.ntxbLngDegFirstPt.Location = new System.Drawing.Point(73, 189);
            this.ntxbLngDegFirstPt.MaxValue = new decimal(new int[] { 180, 0, 0, 0 });
            this.ntxbLngDegFirstPt.MinValue = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.ntxbLngDegFirstPt.Name = "ntxbLngDegFirstPt";
            this.ntxbLngDegFirstPt.Size = new System.Drawing.Size(43, 20);
            this.ntxbLngDegFirstPt.TabIndex = 6;
            this.ntxbLngDegFirstPt.Text = "0";
            this.ntxbLngDegFirstPt.ValidNumber = false;
            this.ntxbLngDegFirstPt.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbLngDegFirstPt_EnterKeyPressed);
            this.ntxbLngDegFirstPt.Validated += new System.EventHandler(this.ntxbLngDegFirstPt_Validated);
            // 
            // cboWEFirstPt
            // 
            this.cboWEFirstPt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWEFirstPt.FormattingEnabled = true;
            this.cboWEFirstPt.Items.AddRange(new object[] {
            "E",
            "W"});
            this.cboWEFirstPt.Location = new System.Drawing.Point(17, 189);
            this.cboWEFirstPt.Name = "cboWEFirstPt";
            this.cboWEFirstPt.Size = new System.Drawing.Size(44, 21);
            this.cboWEFirstPt.TabIndex = 7;
            this.cboWEFirstPt.TabStop = false;
            // 
            // ntxbLngMinFirstPt
            // 
            this.ntxbLngMinFirstPt.AllowNegative = true;
            this.ntxbLngMinFirstPt.AllowZero = true;
            this.ntxbLngMinFirstPt.DecimalPlaces = 0;
            this.ntxbLngMinFirstPt.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLngMinFirstPt.DoubleValue = 0D;
            this.ntxbLngMinFirstPt.Format = "0";
            this.ntxbLngMinFirstPt.IntValue = 0;
            this.ntxbLngMinFirstPt.Location = new System.Drawing.Point(124, 189);
            this.ntxbLngMinFirstPt.MaxValue = new decimal(new int[] { -69312513, 1396, 0, 720896 });
            this.ntxbLngMinFirstPt.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLngMinFirstPt.Name = "ntxbLngMinFirstPt";
            this.ntxbLngMinFirstPt.Size = new System.Drawing.Size(43, 20);
            this.ntxbLngMinFirstPt.TabIndex = 7;
            this.ntxbLngMinFirstPt.Text = "0";
            this.ntxbLngMinFirstPt.ValidNumber = false;
            this.ntxbLngMinFirstPt.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbLngMinFirstPt_EnterKeyPressed);
            this.ntxbLngMinFirstPt.Validated += new System.EventHandler(this.ntxbLngMinFirstPt_Validated);
            // 
            // ntxbLngSecFirstPt
            // 
            this.ntxbLngSecFirstPt.AllowNegative = true;
            this.ntxbLngSecFirstPt.AllowZero = true;
            this.ntxbLngSecFirstPt.DecimalPlaces = 2;
            this.ntxbLngSecFirstPt.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLngSecFirstPt.DoubleValue = 0D;
            this.ntxbLngSecFirstPt.Format = "0.00";
            this.ntxbLngSecFirstPt.IntValue = 0;
            this.ntxbLngSecFirstPt.Location = new System.Drawing.Point(176, 189);
            this.ntxbLngSecFirstPt.MaxValue = new decimal(new int[] { -69312513, 1396, 0, 720896 });
            this.ntxbLngSecFirstPt.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLngSecFirstPt.Name = "ntxbLngSecFirstPt";
            this.ntxbLngSecFirstPt.Size = new System.Drawing.Size(43, 20);
            this.ntxbLngSecFirstPt.TabIndex = 8;
            this.ntxbLngSecFirstPt.Text = "0.00";
            this.ntxbLngSecFirstPt.ValidNumber = false;
            this.ntxbLngSecFirstPt.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbLngSecFirstPt_EnterKeyPressed);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 86);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Y:";
            // 
            // ntxbYFirstPt
            // 
            this.ntxbYFirstPt.AllowNegative = true;
            this.ntxbYFirstPt.AllowZero = true;
            this.ntxbYFirstPt.DecimalPlaces = 6;
            this.ntxbYFirstPt.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbYFirstPt.DoubleValue = 0D;
            this.ntxbYFirstPt.Format = "0.000000";
            this.ntxbYFirstPt.IntValue = 0;
            this.ntxbYFirstPt.Location = new System.Drawing.Point(52, 86);
            this.ntxbYFirstPt.Margin = new System.Windows.Forms.Padding(2);
            this.ntxbYFirstPt.MaxValue = new decimal(new int[] { -577372160, 1839362084, 0, 0 });
            this.ntxbYFirstPt.MinValue = new decimal(new int[] { -577372160, 1839362084, 0, -2147483648 });
            this.ntxbYFirstPt.Name = "ntxbYFirstPt";
            this.ntxbYFirstPt.Size = new System.Drawing.Size(167, 20);
            this.ntxbYFirstPt.TabIndex = 2;
            this.ntxbYFirstPt.Text = "0.000000";
            this.ntxbYFirstPt.ValidNumber = false;
            this.ntxbYFirstPt.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbYFirstPt_EnterKeyPressed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 63);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "X:";
            // 
            // lblPickFirstPt
            // 
            this.lblPickFirstPt.AutoSize = true;
            this.lblPickFirstPt.Location = new System.Drawing.Point(76, 30);
            this.lblPickFirstPt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPickFirstPt.Name = "lblPickFirstPt";
            this.lblPickFirstPt.Size = new System.Drawing.Size(73, 13);
            this.lblPickFirstPt.TabIndex = 2;
            this.lblPickFirstPt.Text = "Pick first point";
            // 
            // btnPickFirstPt
            // 
            this.btnPickFirstPt.Image = ((System.Drawing.Image)(resources.GetObject("btnPickFirstPt.Image")));
            this.btnPickFirstPt.Location = new System.Drawing.Point(52, 28);
            this.btnPickFirstPt.Margin = new System.Windows.Forms.Padding(2);
            this.btnPickFirstPt.Name = "btnPickFirstPt";
            this.btnPickFirstPt.Size = new System.Drawing.Size(19, 20);
            this.btnPickFirstPt.TabIndex = 0;
            this.btnPickFirstPt.UseVisualStyleBackColor = true;
            this.btnPickFirstPt.Click += new System.EventHandler(this.btnPickFirstPt_Click);
            // 
            // ntxbXFirstPt
            // 
            this.ntxbXFirstPt.AllowNegative = true;
            this.ntxbXFirstPt.AllowZero = true;
            this.ntxbXFirstPt.DecimalPlaces = 6;
            this.ntxbXFirstPt.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbXFirstPt.DoubleValue = 0D;
            this.ntxbXFirstPt.Format = "0.000000";
            this.ntxbXFirstPt.IntValue = 0;
            this.ntxbXFirstPt.Location = new System.Drawing.Point(52, 63);
            this.ntxbXFirstPt.Margin = new System.Windows.Forms.Padding(2);
            this.ntxbXFirstPt.MaxValue = new decimal(new int[] { -577372160, 1839362084, 0, 0 });
            this.ntxbXFirstPt.MinValue = new decimal(new int[] { -577372160, 1839362084, 0, -2147483648 });
            this.ntxbXFirstPt.Name = "ntxbXFirstPt";
            this.ntxbXFirstPt.Size = new System.Drawing.Size(167, 20);
            this.ntxbXFirstPt.TabIndex = 1;
            this.ntxbXFirstPt.Text = "0.000000";
            this.ntxbXFirstPt.ValidNumber = false;
            this.ntxbXFirstPt.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbXFirstPt_EnterKeyPressed);
            // 
            // grpSecondPt
            // 
            this.grpSecondPt.Controls.Add(this.btnPickSecondPt);
            this.grpSecondPt.Controls.Add(this.lblLatSecondPt);
            this.grpSecondPt.Controls.Add(this.ntxbLatDegSecondPt);
            this.grpSecondPt.Controls.Add(this.cboNSSecondPt);
            this.grpSecondPt.Controls.Add(this.ntxbLatMinSecondPt);
            this.grpSecondPt.Controls.Add(this.ntxbLatSecSecondPt);
            this.grpSecondPt.Controls.Add(this.lblLngSecondPt);
            this.grpSecondPt.Controls.Add(this.ntxbLngDegSecondPt);
            this.grpSecondPt.Controls.Add(this.cboWESecondPt);
            this.grpSecondPt.Controls.Add(this.ntxbLngMinSecondPt);
            this.grpSecondPt.Controls.Add(this.ntxbLngSecSecondPt);
            this.grpSecondPt.Controls.Add(this.label20);
            this.grpSecondPt.Controls.Add(this.ntxbYSecondPt);
            this.grpSecondPt.Controls.Add(this.label21);
            this.grpSecondPt.Controls.Add(this.lblPickSecondPt);
            this.grpSecondPt.Controls.Add(this.ntxbXSecondPt);
            this.grpSecondPt.Location = new System.Drawing.Point(240, 10);
            this.grpSecondPt.Margin = new System.Windows.Forms.Padding(2);
            this.grpSecondPt.Name = "grpSecondPt";
            this.grpSecondPt.Padding = new System.Windows.Forms.Padding(2);
            this.grpSecondPt.Size = new System.Drawing.Size(228, 219);
            this.grpSecondPt.TabIndex = 1;
            this.grpSecondPt.TabStop = false;
            this.grpSecondPt.Text = "Second point";
            // 
            // btnPickSecondPt
            // 
            this.btnPickSecondPt.Image = ((System.Drawing.Image)(resources.GetObject("btnPickSecondPt.Image")));
            this.btnPickSecondPt.Location = new System.Drawing.Point(52, 27);
            this.btnPickSecondPt.Margin = new System.Windows.Forms.Padding(2);
            this.btnPickSecondPt.Name = "btnPickSecondPt";
            this.btnPickSecondPt.Size = new System.Drawing.Size(19, 20);
            this.btnPickSecondPt.TabIndex = 9;
            this.btnPickSecondPt.UseVisualStyleBackColor = true;
            this.btnPickSecondPt.Click += new System.EventHandler(this.btnPickSecondPt_Click);
            // 
            // lblLatSecondPt
            // 
            this.lblLatSecondPt.AutoSize = true;
            this.lblLatSecondPt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLatSecondPt.Location = new System.Drawing.Point(8, 121);
            this.lblLatSecondPt.Name = "lblLatSecondPt";
            this.lblLatSecondPt.Size = new System.Drawing.Size(51, 13);
            this.lblLatSecondPt.TabIndex = 42;
            this.lblLatSecondPt.Text = "Latitude: ";
            // 
            // ntxbLatDegSecondPt
            // 
            this.ntxbLatDegSecondPt.AllowNegative = true;
            this.ntxbLatDegSecondPt.AllowZero = true;
            this.ntxbLatDegSecondPt.DecimalPlaces = 6;
            this.ntxbLatDegSecondPt.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLatDegSecondPt.DoubleValue = 0D;
            this.ntxbLatDegSecondPt.Format = "0";
            this.ntxbLatDegSecondPt.IntValue = 0;
            this.ntxbLatDegSecondPt.Location = new System.Drawing.Point(73, 141);
            this.ntxbLatDegSecondPt.MaxValue = new decimal(new int[] { 180, 0, 0, 0 });
            this.ntxbLatDegSecondPt.MinValue = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.ntxbLatDegSecondPt.Name = "ntxbLatDegSecondPt";
            this.ntxbLatDegSecondPt.Size = new System.Drawing.Size(43, 20);
            this.ntxbLatDegSecondPt.TabIndex = 12;
            this.ntxbLatDegSecondPt.Text = "0";
            this.ntxbLatDegSecondPt.ValidNumber = false;
            this.ntxbLatDegSecondPt.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbLatDegSecondPt_EnterKeyPressed);
            this.ntxbLatDegSecondPt.Validated += new System.EventHandler(this.ntxbLatDegSecondPt_Validated);
            // 
            // cboNSSecondPt
            // 
            this.cboNSSecondPt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNSSecondPt.FormattingEnabled = true;
            this.cboNSSecondPt.Items.AddRange(new object[] {
            "N",
            "S"});
            this.cboNSSecondPt.Location = new System.Drawing.Point(17, 141);
            this.cboNSSecondPt.Name = "cboNSSecondPt";
            this.cboNSSecondPt.Size = new System.Drawing.Size(44, 21);
            this.cboNSSecondPt.TabIndex = 3;
            this.cboNSSecondPt.TabStop = false;
            // 
            // ntxbLatMinSecondPt
            // 
            this.ntxbLatMinSecondPt.AllowNegative = true;
            this.ntxbLatMinSecondPt.AllowZero = true;
            this.ntxbLatMinSecondPt.DecimalPlaces = 0;
            this.ntxbLatMinSecondPt.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLatMinSecondPt.DoubleValue = 0D;
            this.ntxbLatMinSecondPt.Format = "0";
            this.ntxbLatMinSecondPt.IntValue = 0;
            this.ntxbLatMinSecondPt.Location = new System.Drawing.Point(124, 141);
            this.ntxbLatMinSecondPt.MaxValue = new decimal(new int[] { -69312513, 1396, 0, 720896 });
            this.ntxbLatMinSecondPt.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLatMinSecondPt.Name = "ntxbLatMinSecondPt";
            this.ntxbLatMinSecondPt.Size = new System.Drawing.Size(43, 20);
            this.ntxbLatMinSecondPt.TabIndex = 13;
            this.ntxbLatMinSecondPt.Text = "0";
            this.ntxbLatMinSecondPt.ValidNumber = false;
            this.ntxbLatMinSecondPt.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbLatMinSecondPt_EnterKeyPressed);
            this.ntxbLatMinSecondPt.Validated += new System.EventHandler(this.ntxbLatMinSecondPt_Validated);
            // 
            // ntxbLatSecSecondPt
            // 
            this.ntxbLatSecSecondPt.AllowNegative = true;
            this.ntxbLatSecSecondPt.AllowZero = true;
            this.ntxbLatSecSecondPt.DecimalPlaces = 2;
            this.ntxbLatSecSecondPt.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLatSecSecondPt.DoubleValue = 0D;
            this.ntxbLatSecSecondPt.Format = "0.00";
            this.ntxbLatSecSecondPt.IntValue = 0;
            this.ntxbLatSecSecondPt.Location = new System.Drawing.Point(176, 141);
            this.ntxbLatSecSecondPt.MaxValue = new decimal(new int[] { -69312513, 1396, 0, 720896 });
            this.ntxbLatSecSecondPt.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLatSecSecondPt.Name = "ntxbLatSecSecondPt";
            this.ntxbLatSecSecondPt.Size = new System.Drawing.Size(43, 20);
            this.ntxbLatSecSecondPt.TabIndex = 14;
            this.ntxbLatSecSecondPt.Text = "0.00";
            this.ntxbLatSecSecondPt.ValidNumber = false;
            this.ntxbLatSecSecondPt.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbLatSecSecondPt_EnterKeyPressed);
            // 
            // lblLngSecondPt
            // 
            this.lblLngSecondPt.AutoSize = true;
            this.lblLngSecondPt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLngSecondPt.Location = new System.Drawing.Point(8, 171);
            this.lblLngSecondPt.Name = "lblLngSecondPt";
            this.lblLngSecondPt.Size = new System.Drawing.Size(60, 13);
            this.lblLngSecondPt.TabIndex = 34;
            this.lblLngSecondPt.Text = "Longitude: ";
            // 
            // ntxbLngDegSecondPt
            // 
            this.ntxbLngDegSecondPt.AllowNegative = true;
            this.ntxbLngDegSecondPt.AllowZero = true;
            this.ntxbLngDegSecondPt.DecimalPlaces = 6;
            this.ntxbLngDegSecondPt.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLngDegSecondPt.DoubleValue = 0D;
            this.ntxbLngDegSecondPt.Format = "0";
            this.ntxbLngDegSecondPt.IntValue = 0;
            this.ntxbLngDegSecondPt.Location = new System.Drawing.Point(73, 191);
            this.ntxbLngDegSecondPt.MaxValue = new decimal(new int[] { 180, 0, 0, 0 });
            this.ntxbLngDegSecondPt.MinValue = new decimal(new int[] { 180, 0, 0, -2147483648 });
            this.ntxbLngDegSecondPt.Name = "ntxbLngDegSecondPt";
            this.ntxbLngDegSecondPt.Size = new System.Drawing.Size(43, 20);
            this.ntxbLngDegSecondPt.TabIndex = 15;
            this.ntxbLngDegSecondPt.Text = "0";
            this.ntxbLngDegSecondPt.ValidNumber = false;
            this.ntxbLngDegSecondPt.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbLngDegSecondPt_EnterKeyPressed);
            this.ntxbLngDegSecondPt.Validated += new System.EventHandler(this.ntxbLngDegSecondPt_Validated);
            // 
            // cboWESecondPt
            // 
            this.cboWESecondPt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWESecondPt.FormattingEnabled = true;
            this.cboWESecondPt.Items.AddRange(new object[] {
            "E",
            "W"});
            this.cboWESecondPt.Location = new System.Drawing.Point(17, 191);
            this.cboWESecondPt.Name = "cboWESecondPt";
            this.cboWESecondPt.Size = new System.Drawing.Size(44, 21);
            this.cboWESecondPt.TabIndex = 7;
            this.cboWESecondPt.TabStop = false;
            // 
            // ntxbLngMinSecondPt
            // 
            this.ntxbLngMinSecondPt.AllowNegative = true;
            this.ntxbLngMinSecondPt.AllowZero = true;
            this.ntxbLngMinSecondPt.DecimalPlaces = 0;
            this.ntxbLngMinSecondPt.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLngMinSecondPt.DoubleValue = 0D;
            this.ntxbLngMinSecondPt.Format = "0";
            this.ntxbLngMinSecondPt.IntValue = 0;
            this.ntxbLngMinSecondPt.Location = new System.Drawing.Point(124, 191);
            this.ntxbLngMinSecondPt.MaxValue = new decimal(new int[] { -69312513, 1396, 0, 720896 });
            this.ntxbLngMinSecondPt.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLngMinSecondPt.Name = "ntxbLngMinSecondPt";
            this.ntxbLngMinSecondPt.Size = new System.Drawing.Size(43, 20);
            this.ntxbLngMinSecondPt.TabIndex = 16;
            this.ntxbLngMinSecondPt.Text = "0";
            this.ntxbLngMinSecondPt.ValidNumber = false;
            this.ntxbLngMinSecondPt.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbLngMinSecondPt_EnterKeyPressed);
            this.ntxbLngMinSecondPt.Validated += new System.EventHandler(this.ntxbLngMinSecondPt_Validated);
            // 
            // ntxbLngSecSecondPt
            // 
            this.ntxbLngSecSecondPt.AllowNegative = true;
            this.ntxbLngSecSecondPt.AllowZero = true;
            this.ntxbLngSecSecondPt.DecimalPlaces = 2;
            this.ntxbLngSecSecondPt.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLngSecSecondPt.DoubleValue = 0D;
            this.ntxbLngSecSecondPt.Format = "0.00";
            this.ntxbLngSecSecondPt.IntValue = 0;
            this.ntxbLngSecSecondPt.Location = new System.Drawing.Point(176, 191);
            this.ntxbLngSecSecondPt.MaxValue = new decimal(new int[] { -69312513, 1396, 0, 720896 });
            this.ntxbLngSecSecondPt.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbLngSecSecondPt.Name = "ntxbLngSecSecondPt";
            this.ntxbLngSecSecondPt.Size = new System.Drawing.Size(43, 20);
            this.ntxbLngSecSecondPt.TabIndex = 17;
            this.ntxbLngSecSecondPt.Text = "0.00";
            this.ntxbLngSecSecondPt.ValidNumber = false;
            this.ntxbLngSecSecondPt.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbLngSecSecondPt_EnterKeyPressed);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(23, 86);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(17, 13);
            this.label20.TabIndex = 5;
            this.label20.Text = "Y:";
            // 
            // ntxbYSecondPt
            // 
            this.ntxbYSecondPt.AllowNegative = true;
            this.ntxbYSecondPt.AllowZero = true;
            this.ntxbYSecondPt.DecimalPlaces = 6;
            this.ntxbYSecondPt.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbYSecondPt.DoubleValue = 0D;
            this.ntxbYSecondPt.Format = "0.000000";
            this.ntxbYSecondPt.IntValue = 0;
            this.ntxbYSecondPt.Location = new System.Drawing.Point(52, 86);
            this.ntxbYSecondPt.Margin = new System.Windows.Forms.Padding(2);
            this.ntxbYSecondPt.MaxValue = new decimal(new int[] { -577372160, 1839362084, 0, 0 });
            this.ntxbYSecondPt.MinValue = new decimal(new int[] { -577372160, 1839362084, 0, -2147483648 });
            this.ntxbYSecondPt.Name = "ntxbYSecondPt";
            this.ntxbYSecondPt.Size = new System.Drawing.Size(167, 20);
            this.ntxbYSecondPt.TabIndex = 11;
            this.ntxbYSecondPt.Text = "0.000000";
            this.ntxbYSecondPt.ValidNumber = false;
            this.ntxbYSecondPt.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbYSecondPt_EnterKeyPressed);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(23, 63);
            this.label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 13);
            this.label21.TabIndex = 3;
            this.label21.Text = "X:";
            // 
            // lblPickSecondPt
            // 
            this.lblPickSecondPt.AutoSize = true;
            this.lblPickSecondPt.Location = new System.Drawing.Point(79, 30);
            this.lblPickSecondPt.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPickSecondPt.Name = "lblPickSecondPt";
            this.lblPickSecondPt.Size = new System.Drawing.Size(92, 13);
            this.lblPickSecondPt.TabIndex = 2;
            this.lblPickSecondPt.Text = "Pick second point";
            this.lblPickSecondPt.Click += new System.EventHandler(this.lblPickSecondPt_Click);
            // 
            // ntxbXSecondPt
            // 
            this.ntxbXSecondPt.AllowNegative = true;
            this.ntxbXSecondPt.AllowZero = true;
            this.ntxbXSecondPt.DecimalPlaces = 6;
            this.ntxbXSecondPt.DecimalValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ntxbXSecondPt.DoubleValue = 0D;
            this.ntxbXSecondPt.Format = "0.000000";
            this.ntxbXSecondPt.IntValue = 0;
            this.ntxbXSecondPt.Location = new System.Drawing.Point(52, 63);
            this.ntxbXSecondPt.Margin = new System.Windows.Forms.Padding(2);
            this.ntxbXSecondPt.MaxValue = new decimal(new int[] { -577372160, 1839362084, 0, 0 });
            this.ntxbXSecondPt.MinValue = new decimal(new int[] { -577372160, 1839362084, 0, -2147483648 });
            this.ntxbXSecondPt.Name = "ntxbXSecondPt";
            this.ntxbXSecondPt.Size = new System.Drawing.Size(167, 20);
            this.ntxbXSecondPt.TabIndex = 10;
            this.ntxbXSecondPt.Text = "0.000000";
            this.ntxbXSecondPt.ValidNumber = false;
            this.ntxbXSecondPt.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.ntxbXSecondPt_EnterKeyPressed);
            // 
            // btnHelp
            // 
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(294, 284);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 26);
            this.btnHelp.TabIndex = 21;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(192, 284);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAccept.Location = new System.Drawing.Point(93, 284);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 26);
            this.btnAccept.TabIndex = 19;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnSaveGeoRefParams
            // 
            this.btnSaveGeoRefParams.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSaveGeoRefParams.Location = new System.Drawing.Point(93, 236);
            this.btnSaveGeoRefParams.Name = "btnSaveGeoRefParams";
            this.btnSaveGeoRefParams.Size = new System.Drawing.Size(276, 36);
            this.btnSaveGeoRefParams.TabIndex = 18;
            this.btnSaveGeoRefParams.Text = "Save georeference parameters to file...";
            this.btnSaveGeoRefParams.UseVisualStyleBackColor = true;
            this.btnSaveGeoRefParams.Click += new System.EventHandler(this.btnSaveGeoRefParams_Click);
            // 
            // frmGeoRefDwgPts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 321);
            this.Controls.Add(this.btnSaveGeoRefParams);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.grpSecondPt);
            this.Controls.Add(this.grpFirstPt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGeoRefDwgPts";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Georeference drawing selecting two points";
            this.Load += new System.EventHandler(this.frmGeoRefPts_Load);
            this.grpFirstPt.ResumeLayout(false);
            this.grpFirstPt.PerformLayout();
            this.grpSecondPt.ResumeLayout(false);
            this.grpSecondPt.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox grpFirstPt;
        private System.Windows.Forms.Label label3;
        private NumericTextBox ntxbYFirstPt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblPickFirstPt;
        private System.Windows.Forms.Button btnPickFirstPt;
        private NumericTextBox ntxbXFirstPt;
        private System.Windows.Forms.Label lblLatFirstPt;
        private NumericTextBox ntxbLatDegFirstPt;
        private System.Windows.Forms.ComboBox cboNSFirstPt;
        private NumericTextBox ntxbLatMinFirstPt;
        private NumericTextBox ntxbLatSecFirstPt;
        private System.Windows.Forms.Label lblLngFirstPt;
        private NumericTextBox ntxbLngDegFirstPt;
        private System.Windows.Forms.ComboBox cboWEFirstPt;
        private NumericTextBox ntxbLngMinFirstPt;
        private NumericTextBox ntxbLngSecFirstPt;
        private System.Windows.Forms.GroupBox grpSecondPt;
        private System.Windows.Forms.Label lblLatSecondPt;
        private NumericTextBox ntxbLatDegSecondPt;
        private System.Windows.Forms.ComboBox cboNSSecondPt;
        private NumericTextBox ntxbLatMinSecondPt;
        private NumericTextBox ntxbLatSecSecondPt;
        private System.Windows.Forms.Label lblLngSecondPt;
        private NumericTextBox ntxbLngDegSecondPt;
        private System.Windows.Forms.ComboBox cboWESecondPt;
        private NumericTextBox ntxbLngMinSecondPt;
        private NumericTextBox ntxbLngSecSecondPt;
        private System.Windows.Forms.Label label20;
        private NumericTextBox ntxbYSecondPt;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblPickSecondPt;
        private NumericTextBox ntxbXSecondPt;
        private System.Windows.Forms.Button btnPickSecondPt;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnSaveGeoRefParams;
    }
}
