/*
 * Keeps the user's choice of object colouring in its controls rather than in fields:
 * ObjectColorType reads the radio buttons and DefinedColor reads the sample box's BackColor. All
 * three radio buttons share one handler that shows the sample and enables its button only for the
 * Defined option. That button opens a ColorDialog that writes back into the sample. Callers read
 * both properties after an OK close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZALBEZO
{
    /// <summary>
    /// Dialog that chooses how exported objects are coloured: with each object's own colour, the
    /// default colour, or one defined colour picked here.
    /// </summary>
    public class frmSelectObjectColor : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton rbtnObjectColor;
        private System.Windows.Forms.RadioButton rbtnDefaultColor;
        private System.Windows.Forms.RadioButton rbtnDefinedColor;
        private System.Windows.Forms.PictureBox pboxDefinedColor;
        private System.Windows.Forms.Button btnDefineColor;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;

        public frmSelectObjectColor()
        {
            InitializeComponent();
            TranslateForm();
            // Needed because rbtnObjectColor is checked in InitializeComponent before its handler
            // is attached, so no CheckedChanged has yet run to hide the sample and disable its
            // button.
            UpdateDefinedColorControls();
        }

        /// <summary>
        /// ByObject, Default or Defined, after the option chosen.
        /// </summary>
        public ColorType ObjectColorType
        {
            // Defined is checked first, then Default; ByObject is the result both for its own
            // button and when none is checked.
            get
            {
                if (rbtnDefinedColor.Checked)
                    return ColorType.Defined;
                if (rbtnDefaultColor.Checked)
                    return ColorType.Default;
                return ColorType.ByObject;
            }
        }

        /// <summary>
        /// The colour picked for the Defined option; white until one is picked.
        /// </summary>
        public Color DefinedColor
        {
            // Returned whatever option is chosen, so it only means something when ObjectColorType
            // is Defined.
            get { return pboxDefinedColor.BackColor; }
        }

        private void TranslateForm()
        {
            // Without the message document, the designer's English texts stay.
            if (Interface._messageDoc != null)
            {
                rbtnObjectColor.Text = Functions.GetTranslatedMessage(303, "Use object color");
                rbtnDefaultColor.Text = Functions.GetTranslatedMessage(302, "Use default color");
                rbtnDefinedColor.Text = Functions.GetTranslatedMessage(248, "Use defined color");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "Accept");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            }
        }

        /// <summary>
        /// The colour sample and its button only take part with the Defined option.
        /// </summary>
        private void UpdateDefinedColorControls()
        {
            pboxDefinedColor.Visible = rbtnDefinedColor.Checked;
            btnDefineColor.Enabled = rbtnDefinedColor.Checked;
        }

        /// <summary>
        /// Switching options fires CheckedChanged on both the button losing and the one gaining the
        /// check, so this runs twice; the update only reads rbtnDefinedColor and gives the same
        /// result either time.
        /// </summary>
        private void rbtnColor_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDefinedColorControls();
        }

        private void btnDefineColor_Click(object sender, EventArgs e)
        {
            using (ColorDialog colorDlg = new ColorDialog())
            {
                // The dialog opens on the current colour; cancelling it leaves the sample
                // unchanged.
                colorDlg.Color = pboxDefinedColor.BackColor;
                colorDlg.FullOpen = true;
                if (colorDlg.ShowDialog(this) == DialogResult.OK)
                    pboxDefinedColor.BackColor = colorDlg.Color;
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // btnAccept is also the form's AcceptButton, so Enter takes this path too.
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
            this.rbtnObjectColor = new System.Windows.Forms.RadioButton();
            this.rbtnDefaultColor = new System.Windows.Forms.RadioButton();
            this.rbtnDefinedColor = new System.Windows.Forms.RadioButton();
            this.pboxDefinedColor = new System.Windows.Forms.PictureBox();
            this.btnDefineColor = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pboxDefinedColor)).BeginInit();
            this.SuspendLayout();
            // 
            // rbtnObjectColor
            // 
            this.rbtnObjectColor.AutoSize = true;
            this.rbtnObjectColor.Checked = true;
            this.rbtnObjectColor.Location = new System.Drawing.Point(24, 18);
            this.rbtnObjectColor.Name = "rbtnObjectColor";
            this.rbtnObjectColor.Size = new System.Drawing.Size(105, 17);
            this.rbtnObjectColor.TabIndex = 0;
            this.rbtnObjectColor.TabStop = true;
            this.rbtnObjectColor.Text = "Use object color";
            this.rbtnObjectColor.UseVisualStyleBackColor = true;
            this.rbtnObjectColor.CheckedChanged += new System.EventHandler(this.rbtnColor_CheckedChanged);
            // 
            // rbtnDefaultColor
            // 
            this.rbtnDefaultColor.AutoSize = true;
            this.rbtnDefaultColor.Location = new System.Drawing.Point(24, 44);
            this.rbtnDefaultColor.Name = "rbtnDefaultColor";
            this.rbtnDefaultColor.Size = new System.Drawing.Size(108, 17);
            this.rbtnDefaultColor.TabIndex = 1;
            this.rbtnDefaultColor.Text = "Use default color";
            this.rbtnDefaultColor.UseVisualStyleBackColor = true;
            this.rbtnDefaultColor.CheckedChanged += new System.EventHandler(this.rbtnColor_CheckedChanged);
            // 
            // rbtnDefinedColor
            // 
            this.rbtnDefinedColor.AutoSize = true;
            this.rbtnDefinedColor.Location = new System.Drawing.Point(24, 70);
            this.rbtnDefinedColor.Name = "rbtnDefinedColor";
            this.rbtnDefinedColor.Size = new System.Drawing.Size(110, 17);
            this.rbtnDefinedColor.TabIndex = 2;
            this.rbtnDefinedColor.Text = "Use defined color";
            this.rbtnDefinedColor.UseVisualStyleBackColor = true;
            this.rbtnDefinedColor.CheckedChanged += new System.EventHandler(this.rbtnColor_CheckedChanged);
            // 
            // pboxDefinedColor
            // 
            this.pboxDefinedColor.BackColor = System.Drawing.Color.White;
            this.pboxDefinedColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pboxDefinedColor.Location = new System.Drawing.Point(160, 69);
            this.pboxDefinedColor.Name = "pboxDefinedColor";
            this.pboxDefinedColor.Size = new System.Drawing.Size(40, 20);
            this.pboxDefinedColor.TabIndex = 10;
            this.pboxDefinedColor.TabStop = false;
            // 
            // btnDefineColor
            // 
            this.btnDefineColor.Location = new System.Drawing.Point(206, 67);
            this.btnDefineColor.Name = "btnDefineColor";
            this.btnDefineColor.Size = new System.Drawing.Size(30, 24);
            this.btnDefineColor.TabIndex = 3;
            this.btnDefineColor.Text = "...";
            this.btnDefineColor.UseVisualStyleBackColor = true;
            this.btnDefineColor.Click += new System.EventHandler(this.btnDefineColor_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(48, 108);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 26);
            this.btnAccept.TabIndex = 4;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(138, 108);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSelectObjectColor
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(262, 146);
            this.Controls.Add(this.rbtnObjectColor);
            this.Controls.Add(this.rbtnDefaultColor);
            this.Controls.Add(this.rbtnDefinedColor);
            this.Controls.Add(this.pboxDefinedColor);
            this.Controls.Add(this.btnDefineColor);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectObjectColor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Color";
            ((System.ComponentModel.ISupportInitialize)(this.pboxDefinedColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
