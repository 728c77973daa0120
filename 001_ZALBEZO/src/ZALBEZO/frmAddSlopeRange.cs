/*
 * Collects the interval in percent and the colour for one new slope range. The interval box starts
 * at 10 with one decimal and the swatch starts white; the colour dialog opens on the swatch's
 * colour and replaces it only when confirmed. OK sets DialogResult to OK only after the box
 * validates, while Cancel has CausesValidation off, so it closes the dialog even when the box
 * holds a bad value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZALBEZO
{
    /// <summary>
    /// Asks for the interval (in percent) and colour of a new slope range. Read NewRangeInterval
    /// and NewRangeColor when DialogResult is OK.
    /// </summary>
    public class frmAddSlopeRange : Form
    {
        private System.Windows.Forms.Label lblInterval;
        /// <summary>
        /// Configured with AllowNegative and AllowZero off, and NewRangeInterval reads its
        /// DoubleValue directly.
        /// </summary>
        private AcNumericFBox ntxbInterval;
        private System.Windows.Forms.Label lblIntervalPercentSign;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.PictureBox pboxColor;
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;

        public frmAddSlopeRange()
        {
            InitializeComponent();
            TranslateForm();
        }

        private void InitializeComponent()
        {
            this.lblInterval = new System.Windows.Forms.Label();
            this.ntxbInterval = new AcNumericFBox();
            this.lblIntervalPercentSign = new System.Windows.Forms.Label();
            this.lblColor = new System.Windows.Forms.Label();
            this.pboxColor = new System.Windows.Forms.PictureBox();
            this.btnColor = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pboxColor)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInterval
            // 
            this.lblInterval.AutoSize = true;
            this.lblInterval.Location = new System.Drawing.Point(12, 17);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new System.Drawing.Size(45, 13);
            this.lblInterval.TabIndex = 0;
            this.lblInterval.Text = "Interval:";
            // 
            // ntxbInterval
            // 
            this.ntxbInterval.AllowNegative = false;
            this.ntxbInterval.AllowZero = false;
            this.ntxbInterval.DecimalPlaces = 1;
            this.ntxbInterval.NumberFormat = "0.0";
            this.ntxbInterval.DoubleValue = 10D;
            this.ntxbInterval.Location = new System.Drawing.Point(80, 14);
            this.ntxbInterval.Name = "ntxbInterval";
            this.ntxbInterval.Size = new System.Drawing.Size(70, 20);
            this.ntxbInterval.TabIndex = 1;
            this.ntxbInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIntervalPercentSign
            // 
            this.lblIntervalPercentSign.AutoSize = true;
            this.lblIntervalPercentSign.Location = new System.Drawing.Point(153, 17);
            this.lblIntervalPercentSign.Name = "lblIntervalPercentSign";
            this.lblIntervalPercentSign.Size = new System.Drawing.Size(15, 13);
            this.lblIntervalPercentSign.TabIndex = 2;
            this.lblIntervalPercentSign.Text = "%";
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(12, 50);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(34, 13);
            this.lblColor.TabIndex = 3;
            this.lblColor.Text = "Color:";
            // 
            // pboxColor
            // 
            this.pboxColor.BackColor = System.Drawing.Color.White;
            this.pboxColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pboxColor.Location = new System.Drawing.Point(80, 46);
            this.pboxColor.Name = "pboxColor";
            this.pboxColor.Size = new System.Drawing.Size(40, 21);
            this.pboxColor.TabIndex = 4;
            this.pboxColor.TabStop = false;
            // 
            // btnColor
            // 
            this.btnColor.Location = new System.Drawing.Point(128, 45);
            this.btnColor.Name = "btnColor";
            this.btnColor.Size = new System.Drawing.Size(95, 23);
            this.btnColor.TabIndex = 5;
            this.btnColor.Text = "Define color...";
            this.btnColor.UseVisualStyleBackColor = true;
            this.btnColor.Click += new System.EventHandler(this.btnColor_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(67, 86);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 6;
            this.btnAccept.Text = "OK";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(148, 86);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmAddSlopeRange
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(235, 121);
            this.Controls.Add(this.lblInterval);
            this.Controls.Add(this.ntxbInterval);
            this.Controls.Add(this.lblIntervalPercentSign);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.pboxColor);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddSlopeRange";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add range";
            ((System.ComponentModel.ISupportInitialize)(this.pboxColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Interval of the new range, e.g. 5 for a range from 20% to 25%.
        /// </summary>
        public double NewRangeInterval
        {
            get { return ntxbInterval.DoubleValue; }
        }

        public Color NewRangeColor
        {
            // The swatch's background is the chosen colour, so it stays white when the colour
            // dialog is never confirmed.
            get { return pboxColor.BackColor; }
        }

        private void TranslateForm()
        {
            // Without a message document the English texts above stay; the ids are those of the
            // slope analysis form's matching controls.
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(307, "Add range");
                lblInterval.Text = Functions.GetTranslatedMessage(19, "Interval:");
                lblColor.Text = Functions.GetTranslatedMessage(29, "Color:");
                btnColor.Text = Functions.GetTranslatedMessage(308, "Define color...");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "OK");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            }
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = pboxColor.BackColor;
                // A cancelled colour dialog leaves the swatch, and with it NewRangeColor,
                // unchanged.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    pboxColor.BackColor = dlg.Color;
                }
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Enter reaches the accept button without leaving the box, so the typed value is
            // checked here as well; a bad value keeps the dialog open.
            if (!ntxbInterval.Validate())
            {
                ntxbInterval.Focus();
                return;
            }
            // Setting DialogResult ends a ShowDialog call by itself; Close also closes the form
            // when it was opened with Show.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
