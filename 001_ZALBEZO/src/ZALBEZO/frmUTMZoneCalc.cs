/*
 * Parses the longitude typed into the box and, each time the text changes, shows its UTM zone, or
 * "-" when the text is not a usable longitude. Accept runs the same check: on failure it warns,
 * reselects the text and leaves the dialog open; otherwise it stores the zone in _utmZone and
 * closes with OK.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace ZALBEZO
{
    /// <summary>
    /// Works out the UTM zone of a longitude that the user types. Read _utmZone when the dialog
    /// returns OK.
    /// </summary>
    public class frmUTMZoneCalc : Form
    {
        private System.Windows.Forms.Label lblLongitude;
        private System.Windows.Forms.TextBox txbLongitude;
        private System.Windows.Forms.Label lblLongitudeHint;
        private System.Windows.Forms.Label lblZoneCaption;
        private System.Windows.Forms.Label lblZone;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// Zone 1 to 60 of the longitude entered; set when the user accepts.
        /// </summary>
        public decimal _utmZone = 1;

        public frmUTMZoneCalc()
        {
            InitializeComponent();
            TranslateForm();
        }

        private void InitializeComponent()
        {
            this.lblLongitude = new System.Windows.Forms.Label();
            this.txbLongitude = new System.Windows.Forms.TextBox();
            this.lblLongitudeHint = new System.Windows.Forms.Label();
            this.lblZoneCaption = new System.Windows.Forms.Label();
            this.lblZone = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblLongitude
            // 
            this.lblLongitude.AutoSize = true;
            this.lblLongitude.Location = new System.Drawing.Point(12, 17);
            this.lblLongitude.Name = "lblLongitude";
            this.lblLongitude.Size = new System.Drawing.Size(54, 13);
            this.lblLongitude.TabIndex = 0;
            this.lblLongitude.Text = "Longitude";
            // 
            // txbLongitude
            // 
            this.txbLongitude.Location = new System.Drawing.Point(90, 14);
            this.txbLongitude.Name = "txbLongitude";
            this.txbLongitude.Size = new System.Drawing.Size(90, 20);
            this.txbLongitude.TabIndex = 1;
            this.txbLongitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txbLongitude.TextChanged += new System.EventHandler(this.txbLongitude_TextChanged);
            // 
            // lblLongitudeHint
            // 
            this.lblLongitudeHint.AutoSize = true;
            this.lblLongitudeHint.Location = new System.Drawing.Point(12, 40);
            this.lblLongitudeHint.Name = "lblLongitudeHint";
            this.lblLongitudeHint.Size = new System.Drawing.Size(200, 13);
            this.lblLongitudeHint.TabIndex = 2;
            this.lblLongitudeHint.Text = "Decimal degrees, -180 (W) to 180 (E)";
            // 
            // lblZoneCaption
            // 
            this.lblZoneCaption.AutoSize = true;
            this.lblZoneCaption.Location = new System.Drawing.Point(12, 68);
            this.lblZoneCaption.Name = "lblZoneCaption";
            this.lblZoneCaption.Size = new System.Drawing.Size(58, 13);
            this.lblZoneCaption.TabIndex = 3;
            this.lblZoneCaption.Text = "UTM zone:";
            // 
            // lblZone
            // 
            this.lblZone.AutoSize = true;
            this.lblZone.Location = new System.Drawing.Point(90, 68);
            this.lblZone.Name = "lblZone";
            this.lblZone.Size = new System.Drawing.Size(10, 13);
            this.lblZone.TabIndex = 4;
            this.lblZone.Text = "-";
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(56, 98);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 5;
            this.btnAccept.Text = "OK";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(137, 98);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmUTMZoneCalc
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(224, 133);
            this.Controls.Add(this.lblLongitude);
            this.Controls.Add(this.txbLongitude);
            this.Controls.Add(this.lblLongitudeHint);
            this.Controls.Add(this.lblZoneCaption);
            this.Controls.Add(this.lblZone);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUTMZoneCalc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UTM zone";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void TranslateForm()
        {
            // Without a message document the English texts above stay.
            if (Interface._messageDoc != null)
            {
                lblLongitude.Text = Functions.GetTranslatedMessage(670, "Longitude");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "OK");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            }
        }

        /// <summary>
        /// Zones are 6 degrees wide eastwards from 180 W: -180 to -174 is zone 1, -3 is zone 30,
        /// 3 is zone 31. 180 itself belongs to zone 60. Returns false for text that is not a
        /// longitude from -180 to 180 (read with a period as the decimal separator).
        /// </summary>
        private bool TryGetZone(out int zone)
        {
            zone = 0;
            double longitude;
            // NumberStyles.Float with the en-US culture accepts a sign, a period and an exponent
            // but no thousands separator, so "-3.5" parses and "-3,5" is rejected; surrounding
            // spaces are trimmed first.
            if (!double.TryParse(txbLongitude.Text.Trim(), NumberStyles.Float, Interface._cInfoEnUS, out longitude) ||
                longitude < -180 || longitude > 180)
            {
                return false;
            }
            // For example, -3.5 gives floor(176.5 / 6) + 1 = 29 + 1 = 30, and -174 gives floor(1)
            // + 1 = 2, so each zone includes its western edge.
            zone = (int)Math.Floor((longitude + 180) / 6) + 1;
            // Only 180 itself reaches 61 (360 / 6 + 1), and it is folded back into zone 60.
            if (zone > 60)
            {
                zone = 60;
            }
            return true;
        }

        private void txbLongitude_TextChanged(object sender, EventArgs e)
        {
            int zone;
            // The box starts empty and lblZone starts as "-", which this handler keeps showing for
            // any text TryGetZone rejects.
            lblZone.Text = TryGetZone(out zone) ? zone.ToString(Interface._cInfoEnUS) : "-";
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            int zone;
            if (!TryGetZone(out zone))
            {
                MessageBox.Show(this, "Please enter a longitude from -180 to 180 degrees.", Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txbLongitude.Focus();
                txbLongitude.SelectAll();
                return;
            }
            _utmZone = zone;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
