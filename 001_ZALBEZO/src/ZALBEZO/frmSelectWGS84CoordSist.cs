/*
 * Lets the user choose a UTM zone from 1 to 60 and a hemisphere, and keeps a label showing the
 * resulting EPSG code and system name up to date as either input changes. EPSGID is computed from
 * the controls each time it is read, so the caller reads it after ShowDialog returns OK. Accept
 * and Cancel only set the dialog result and close.
 */
using System;
using System.Windows.Forms;

namespace ZALBEZO
{
    /// <summary>
    /// Dialog that picks a WGS 84 UTM coordinate system by zone and hemisphere. EPSGID is its
    /// EPSG code: 32600 + zone in the north, 32700 + zone in the south (zone 30 north is 32630).
    /// </summary>
    public class frmSelectWGS84CoordSist : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblZone;
        private System.Windows.Forms.NumericUpDown numZone;
        private System.Windows.Forms.GroupBox grpHemisphere;
        private System.Windows.Forms.RadioButton rbtnNorth;
        private System.Windows.Forms.RadioButton rbtnSouth;
        private System.Windows.Forms.Label lblCoordSyst;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;

        public frmSelectWGS84CoordSist()
        {
            InitializeComponent();
            TranslateForm();
            // The designer leaves lblCoordSyst empty and sets numZone's starting value before
            // ValueChanged is wired, so the first text has to be written here.
            UpdateCoordSystText();
        }

        /// <summary>
        /// The code of the zone and hemisphere currently chosen.
        /// </summary>
        public int EPSGID
        {
            // numZone limits the zone to 1–60, giving 32601 to 32660 in the north and 32701 to
            // 32760 in the south; for example, zone 33 south gives 32700 + 33 = 32733.
            get { return (rbtnNorth.Checked ? 32600 : 32700) + (int)numZone.Value; }
        }

        private void TranslateForm()
        {
            // Without the message document, the designer's English texts stay.
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(774, "Select WGS84 coordinate system");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "Accept");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            }
        }

        /// <summary>
        /// Shows the code and name of the choice, e.g. "EPSG 32630: WGS 84 / UTM zone 30N".
        /// </summary>
        private void UpdateCoordSystText()
        {
            lblCoordSyst.Text = "EPSG " + EPSGID.ToString(Interface._cInfoEnUS) + ": WGS 84 / UTM zone " +
                ((int)numZone.Value).ToString(Interface._cInfoEnUS) + (rbtnNorth.Checked ? "N" : "S");
        }

        private void numZone_ValueChanged(object sender, EventArgs e)
        {
            UpdateCoordSystText();
        }

        /// <summary>
        /// Both radio buttons share this handler, so switching hemisphere runs it twice, once for
        /// the button being unchecked and once for the one being checked; the second call writes
        /// the final text.
        /// </summary>
        private void rbtnHemisphere_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCoordSystText();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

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
            this.lblZone = new System.Windows.Forms.Label();
            this.numZone = new System.Windows.Forms.NumericUpDown();
            this.grpHemisphere = new System.Windows.Forms.GroupBox();
            this.rbtnNorth = new System.Windows.Forms.RadioButton();
            this.rbtnSouth = new System.Windows.Forms.RadioButton();
            this.lblCoordSyst = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numZone)).BeginInit();
            this.grpHemisphere.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblZone
            // 
            this.lblZone.Location = new System.Drawing.Point(12, 16);
            this.lblZone.Name = "lblZone";
            this.lblZone.Size = new System.Drawing.Size(110, 18);
            this.lblZone.TabIndex = 10;
            this.lblZone.Text = "UTM zone:";
            this.lblZone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numZone
            // 
            this.numZone.Location = new System.Drawing.Point(130, 15);
            this.numZone.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numZone.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numZone.Name = "numZone";
            this.numZone.Size = new System.Drawing.Size(60, 20);
            this.numZone.TabIndex = 0;
            this.numZone.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numZone.ValueChanged += new System.EventHandler(this.numZone_ValueChanged);
            // 
            // grpHemisphere
            // 
            this.grpHemisphere.Controls.Add(this.rbtnNorth);
            this.grpHemisphere.Controls.Add(this.rbtnSouth);
            this.grpHemisphere.Location = new System.Drawing.Point(15, 45);
            this.grpHemisphere.Name = "grpHemisphere";
            this.grpHemisphere.Size = new System.Drawing.Size(260, 50);
            this.grpHemisphere.TabIndex = 1;
            this.grpHemisphere.TabStop = false;
            this.grpHemisphere.Text = "Hemisphere";
            // 
            // rbtnNorth
            // 
            this.rbtnNorth.AutoSize = true;
            this.rbtnNorth.Checked = true;
            this.rbtnNorth.Location = new System.Drawing.Point(30, 20);
            this.rbtnNorth.Name = "rbtnNorth";
            this.rbtnNorth.Size = new System.Drawing.Size(51, 17);
            this.rbtnNorth.TabIndex = 0;
            this.rbtnNorth.TabStop = true;
            this.rbtnNorth.Text = "North";
            this.rbtnNorth.UseVisualStyleBackColor = true;
            this.rbtnNorth.CheckedChanged += new System.EventHandler(this.rbtnHemisphere_CheckedChanged);
            // 
            // rbtnSouth
            // 
            this.rbtnSouth.AutoSize = true;
            this.rbtnSouth.Location = new System.Drawing.Point(140, 20);
            this.rbtnSouth.Name = "rbtnSouth";
            this.rbtnSouth.Size = new System.Drawing.Size(53, 17);
            this.rbtnSouth.TabIndex = 1;
            this.rbtnSouth.Text = "South";
            this.rbtnSouth.UseVisualStyleBackColor = true;
            this.rbtnSouth.CheckedChanged += new System.EventHandler(this.rbtnHemisphere_CheckedChanged);
            // 
            // lblCoordSyst
            // 
            this.lblCoordSyst.Location = new System.Drawing.Point(12, 104);
            this.lblCoordSyst.Name = "lblCoordSyst";
            this.lblCoordSyst.Size = new System.Drawing.Size(266, 18);
            this.lblCoordSyst.TabIndex = 11;
            this.lblCoordSyst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(62, 134);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 26);
            this.btnAccept.TabIndex = 2;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(153, 134);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSelectWGS84CoordSist
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 172);
            this.Controls.Add(this.lblZone);
            this.Controls.Add(this.numZone);
            this.Controls.Add(this.grpHemisphere);
            this.Controls.Add(this.lblCoordSyst);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectWGS84CoordSist";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select WGS84 coordinate system";
            ((System.ComponentModel.ISupportInitialize)(this.numZone)).EndInit();
            this.grpHemisphere.ResumeLayout(false);
            this.grpHemisphere.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
