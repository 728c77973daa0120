using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZALBEZO
{
    /// <summary>
    /// Modeless "please wait" window for long work done on the UI thread. The caller shows it,
    /// sets Message as the work goes on, polls Canceled (pumping messages so the Cancel click is
    /// seen) and closes it when done.
    /// </summary>
    public class frmWait : Form
    {
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnCancel;

        private bool _canceled = false;

        public frmWait()
        {
            InitializeComponent();
            TranslateForm();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.AutoEllipsis = true;
            this.lblMessage.Location = new System.Drawing.Point(12, 12);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(270, 40);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(110, 60);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 95);
            this.ControlBox = false;
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWait";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Interface.MAINPRODUCTNAME;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Text shown; it is painted at once, as the caller is usually busy.
        /// </summary>
        public string Message
        {
            set
            {
                lblMessage.Text = value;
                lblMessage.Refresh();
            }
        }

        /// <summary>
        /// True once the user has pressed Cancel.
        /// </summary>
        public bool Canceled
        {
            get { return _canceled; }
        }

        private void TranslateForm()
        {
            // Without a message document the English text above stays.
            if (Interface._messageDoc != null)
            {
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Shown modeless, the window is centred over its owner by hand.
            if (Owner != null)
            {
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(Owner.Left + (Owner.Width - Width) / 2, Owner.Top + (Owner.Height - Height) / 2);
            }
            base.OnLoad(e);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only the flag is set; the caller sees it and closes this window.
            _canceled = true;
            btnCancel.Enabled = false;
        }
    }
}
