/*
 * Shows an error-report dialog and emails its text to support over SMTP. The constructor stores
 * the short and detailed messages and translates the captions. On Load, those messages, system
 * information and a prompt for extra notes are joined into the editable details box. The Send
 * button checks the optional reply address, builds a plain-text mail from whatever the box holds
 * when it is clicked, and sends it. The dialog closes only after a successful send.
 */
namespace ZALBEZO
{
    using ZALBEZO.Properties;
    using DevComponents.DotNetBar;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Net;
    using System.Net.Mail;
    using System.Resources;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public class frmError : Form
    {
        private Button btnCancel;
        private Button btnSendError;
        private CheckBox chkNotification;
        private IContainer components;
        /// <summary>
        /// Kept only so frmError_Load can place it in the report under the details heading; the
        /// constructor sets it after InitializeComponent.
        /// </summary>
        private string _detailedErrorMsg;
        private string _errorMsg;
        private Label label1;
        private Label label2;
        private Label lblSendingError;
        private OpenFileDialog openFileDialog1;
        private PanelEx panelEx1;
        private ToolTip toolTip1;
        private TextBox txbEmail;
        private TextBox txbErrorDetails;

        /// <summary>
        /// InitializeComponent must run first because TranslateForm writes to the controls it
        /// creates.
        /// </summary>
        public frmError(string errorMsg, string detailedErrorMsg)
        {
            this.InitializeComponent();
            this._errorMsg = errorMsg;
            this._detailedErrorMsg = detailedErrorMsg;
            this.TranslateForm();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// The send runs synchronously on the UI thread, so the dialog stays unresponsive until the
        /// SMTP call returns or fails.
        /// </summary>
        private void btnSendError_Click(object sender, EventArgs e)
        {
            // The address is checked only when the user asked for a reply. When the box is
            // unchecked, the typed text is ignored and a no-reply sender is used.
            if (this.chkNotification.Checked && !this.ValidateEmail(this.txbEmail.Text))
            {
                // Hides the progress label that btnSendError_Enter showed, since nothing is being
                // sent.
                this.lblSendingError.Visible = false;
                MessageBox.Show(this, Functions.GetTranslatedMessage(0x164, "Please type a valid email address"), Functions.GetTranslatedMessage(0x14b, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                try
                {
                    MailMessage message = new MailMessage();
                    SmtpClient client = new SmtpClient("smtpout.secureserver.net");
                    if (this.chkNotification.Checked)
                    {
                        message.From = new MailAddress(this.txbEmail.Text);
                    }
                    else
                    {
                        message.From = new MailAddress("noreply@" + Resources.MAINPRODUCTLNAME + ".com");
                    }
                    message.To.Add("support@" + Resources.MAINPRODUCTLNAME + ".com");
                    message.Subject = Resources.MAINPRODUCTNAME + " RTE Error Notification";
                    message.Body = this.txbErrorDetails.Text;
                    // The reply address also goes in the body, so support still has it if the From
                    // header is changed along the way.
                    if (this.chkNotification.Checked)
                    {
                        MailMessage message2 = message;
                        message2.Body = message2.Body + "\r\nNotification Email: " + this.txbEmail.Text;
                    }
                    message.IsBodyHtml = false;
                    client.Port = 80;
                    NetworkCredential credential = new NetworkCredential("support@" + Resources.MAINPRODUCTLNAME + ".com", "<SMTP_PASSWORD>");
                    client.Credentials = credential;
                    client.Send(message);
                    this.lblSendingError.Visible = false;
                    MessageBox.Show(this, Functions.GetTranslatedMessage(0x165, "Error report successfully sent."), Functions.GetTranslatedMessage(0x166, "Error Report"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    base.Close();
                }
                catch
                {
                    this.lblSendingError.Visible = false;
                    MessageBox.Show(this, Functions.GetTranslatedMessage(0x165, "An error as occurred sending information.\nPlease be sure you have a valid Internet connection.\nYou can contact us at") + " support@" + Resources.MAINPRODUCTLNAME + ".com", Functions.GetTranslatedMessage(0x14b, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Clicking the button gives it focus, and Enter fires before Click. The label therefore
        /// shows while the blocking send runs.
        /// </summary>
        private void btnSendError_Enter(object sender, EventArgs e)
        {
            this.lblSendingError.Visible = true;
        }

        /// <summary>
        /// Keeps the email box editable only while a reply is requested.
        /// </summary>
        private void chkNotification_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkNotification.Checked)
            {
                this.txbEmail.Enabled = true;
            }
            else
            {
                this.txbEmail.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Built on Load rather than in the constructor. The user can edit all of it, and the whole
        /// box, headings included, becomes the mail body.
        /// </summary>
        private void frmError_Load(object sender, EventArgs e)
        {
            string str = Functions.GetTranslatedMessage(0x168, "DESCRIPTION") + ":\r\n\r\n";
            str = str + this._errorMsg;
            str = str + "\r\n\r\n-----------------------------------------\r\n";
            str = str + Functions.GetTranslatedMessage(0x169, "ERROR DETAILS") + ":\r\n\r\n";
            str = str + this._detailedErrorMsg;
            str = str + "\r\n\r\n-----------------------------------------\r\n";
            // The sections are separated by dashed rules so the parts can be told apart in a
            // plain-text mail.
            str = str + Functions.GetSystemInformation();
            str = str + "\r\n\r\n-----------------------------------------\r\n";
            str = str + Functions.GetTranslatedMessage(0x16a, "PLEASE TYPE ADDITIONAL INFORMATION BELOW IF REQUIRED") + ":\r\n\r\n";
            this.txbErrorDetails.Text = str;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmError));
            this.panelEx1 = new PanelEx();
            this.chkNotification = new CheckBox();
            this.txbEmail = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txbErrorDetails = new TextBox();
            this.btnSendError = new Button();
            this.btnCancel = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.lblSendingError = new Label();
            this.toolTip1 = new ToolTip(this.components);
            base.SuspendLayout();
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            manager.ApplyResources(this.panelEx1, "panelEx1");
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = SystemColors.Control;
            this.panelEx1.Style.BackColor2.Color = SystemColors.Control;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.Color = SystemColors.ControlText;
            this.panelEx1.Style.GradientAngle = 90;
            manager.ApplyResources(this.chkNotification, "chkNotification");
            this.chkNotification.Name = "chkNotification";
            this.chkNotification.UseVisualStyleBackColor = true;
            this.chkNotification.CheckedChanged += new EventHandler(this.chkNotification_CheckedChanged);
            manager.ApplyResources(this.txbEmail, "txbEmail");
            this.txbEmail.Name = "txbEmail";
            this.toolTip1.SetToolTip(this.txbEmail, manager.GetString("txbEmail.ToolTip"));
            manager.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            manager.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.txbErrorDetails.BackColor = SystemColors.Window;
            manager.ApplyResources(this.txbErrorDetails, "txbErrorDetails");
            this.txbErrorDetails.Name = "txbErrorDetails";
            this.toolTip1.SetToolTip(this.txbErrorDetails, manager.GetString("txbErrorDetails.ToolTip"));
            manager.ApplyResources(this.btnSendError, "btnSendError");
            this.btnSendError.Name = "btnSendError";
            this.btnSendError.TabStop = false;
            this.toolTip1.SetToolTip(this.btnSendError, manager.GetString("btnSendError.ToolTip"));
            this.btnSendError.UseVisualStyleBackColor = true;
            this.btnSendError.Click += new EventHandler(this.btnSendError_Click);
            this.btnSendError.Enter += new EventHandler(this.btnSendError_Enter);
            manager.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.openFileDialog1.FileName = "openFileDialog1";
            manager.ApplyResources(this.lblSendingError, "lblSendingError");
            this.lblSendingError.ForeColor = Color.RoyalBlue;
            this.lblSendingError.Name = "lblSendingError";
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.label2);
            base.Controls.Add(this.lblSendingError);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSendError);
            base.Controls.Add(this.txbErrorDetails);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.txbEmail);
            base.Controls.Add(this.chkNotification);
            base.Controls.Add(this.panelEx1);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmError";
            base.ShowInTaskbar = false;
            base.Load += new EventHandler(this.frmError_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs only when the message document is loaded; otherwise the captions from the form's
        /// resources stay. Most lookups here pass an empty default, so a missing entry would blank
        /// that caption.
        /// </summary>
        private void TranslateForm()
        {
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(120, "");
                this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
                this.btnSendError.Text = Functions.GetTranslatedMessage(0x79, "");
                this.toolTip1.SetToolTip(this.btnSendError, Functions.GetTranslatedMessage(0x7a, ""));
                this.chkNotification.Text = Functions.GetTranslatedMessage(0x7b, "");
                this.label1.Text = Functions.GetTranslatedMessage(0x7c, "");
                this.label2.Text = Functions.GetTranslatedMessage(0x71, "");
                this.lblSendingError.Text = Functions.GetTranslatedMessage(0x72, "");
                // The panel text uses bold, font and paragraph tags, so it relies on the panel
                // rendering markup rather than showing it as literal text.
                this.panelEx1.Text = "<b>" + Functions.GetTranslatedMessage(760, "An unexpected error has occurred.") + "</b>" + Functions.GetTranslatedMessage(0x2f9, "Please send us the error details bellow to fix the problem. Your information will be kept confidential. You can also contact us at") + " <font color=\"#4BACC6\">support@support.example</font>.<p></p><p>" + Functions.GetTranslatedMessage(0x2fa, "You can type additional information in the text box below.") + "</p>";
                this.toolTip1.SetToolTip(this.txbEmail, Functions.GetTranslatedMessage(0x76, ""));
                this.toolTip1.SetToolTip(this.txbErrorDetails, Functions.GetTranslatedMessage(0x77, ""));
            }
        }

        public bool ValidateEmail(string sEmail)
        {
            Regex regex = new Regex(@"\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*");
            Match match = regex.Match(sEmail);
            return (match.Success && match.Value.Equals(sEmail));
        }
    }
}
