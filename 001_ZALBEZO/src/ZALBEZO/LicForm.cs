/*
 * Shows a modal license manager dialog that works on the CryptoLicensing license held in
 * Interface._license, a shared static that this form reads and changes directly. On load it shows
 * the machine code and turns the license status into a label. The save handler loads the stored
 * license, applies the typed code, and saves only when the result is valid. The deactivate handler
 * asks for confirmation, deactivates locally and shows the returned code. Mouse-move handlers on
 * most controls write a hint into richTextBox1, one shared MouseLeave handler clears it, and texts
 * are translated through Functions.GetTranslatedMessage by message id with an English fallback.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

using LogicNP.CryptoLicensing;

namespace ZALBEZO
{
    public class LicForm : System.Windows.Forms.Form
    {
        ///////////////////////////////////////////
        string _licensePlusFolderPurchasePage = "http://purchase.example/?page_id=148";

        private System.Windows.Forms.TextBox textBoxLocalMachine;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxDeactivateCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxLicense;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Closing button: the designer gives it DialogResult.OK and makes it the AcceptButton, so
        /// a click or Enter ends ShowDialog; its hint comes from buttonClose_MouseMove.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonSaveLicense;
        private System.Windows.Forms.Button buttonGetDeactivateCode;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnCopyActivationCode;
        /// <summary>
        /// Copy button beside the deactivation code; its Click runs button1_Click, not a handler
        /// named after itself.
        /// </summary>
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label labelLicenseType;
        /// <summary>
        /// Read-only hint panel filled by the MouseMove handlers below and emptied by
        /// richTextBox1_MouseLeave.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button btnPurchase;

        private System.Windows.Forms.Button btnActivationCenter;
        /// <summary>
        /// Owns toolTip1 and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Constructor.
        /// </summary>
        public LicForm()
        {
            // InitializeComponent must run first so the controls exist; LoadLanguage then replaces
            // their designer texts when a message document is loaded.
            InitializeComponent();
            LoadLanguage();

            textBoxLicense.Focus();
        }
        /// <summary>
        /// Function called by main menu.
        /// </summary>
        public static void cmd_licForm(Form owner)
        {
            // Any exception from building or showing the form is reported against the owner
            // instead of reaching the menu command.
            try
            {
                // The using block disposes the form once ShowDialog returns, because a form shown
                // modally is not disposed when it closes.
                using (LicForm licForm = new LicForm())
                {
                    licForm.ShowDialog(owner);
                }
            }
            catch (Exception ex)
            {
                Functions.ShowErrorMessage(Functions.GetTranslatedMessage(387, "Error in License Manager."), ex.Message, owner);
            }
        }
        // LOAD
        ////////////////////////////////////////////
        private void LicForm_Load(object sender, EventArgs e)
        {
            // Runs on Load, which comes after LoadLanguage, so the status text set below replaces
            // the translated default of labelLicenseType.
            string license = Interface._license.GetLocalMachineCodeAsString();

            this.textBoxLocalMachine.Text = license;

            // Save starts enabled only if the license box already holds text;
            // textBoxLicense_TextChanged keeps this in step afterwards.
            if (this.textBoxLicense.Text == string.Empty)
            {
                this.buttonSaveLicense.Enabled = false;
            }
            else
            {
                this.buttonSaveLicense.Enabled = true;
            }

            // set license status
            if (Interface._license.Status == LogicNP.CryptoLicensing.LicenseStatus.Deactivated) // deactivated
            {
                this.labelLicenseType.Text = Functions.GetTranslatedMessage(388, "License Type: Deactivated");
            }
            else if (Interface._license.Status == LogicNP.CryptoLicensing.LicenseStatus.EvaluationExpired) // evaluation expired
            {
                this.labelLicenseType.Text = Functions.GetTranslatedMessage(389, "License Type: Evaluation Expired");
            }
            else if (Interface.IsEvaluationLicense(Interface._license)) // evaluation
            {
                // Example: with MaxExecutions 10, CurrentExecutions 11 shows the 0 runs text,
                // while 10 still shows plain Evaluation, because the test is strictly greater.
                if (Interface._license.CurrentExecutions > Interface._license.MaxExecutions)
                {
                    this.labelLicenseType.Text = Functions.GetTranslatedMessage(390, "License Type: Evaluation - 0 runs");
                }
                else
                {
                    this.labelLicenseType.Text = Functions.GetTranslatedMessage(391, "License Type: Evaluation");
                }
            }
            else if (Interface._license.Status == LogicNP.CryptoLicensing.LicenseStatus.Valid) // premium
            {
                this.labelLicenseType.Text = Functions.GetTranslatedMessage(392, "License Type: Permanent");
            }
        }

        /// <summary>
        /// Builds the edition name used in the save messages. Evaluation is tested first. Otherwise
        /// Feature2 is tested before Feature1, so a license carrying both gets the Plus name. A
        /// MaxUsageDays of exactly 365 picks the one-year wording and any other value picks the
        /// plain name. A non-evaluation license with neither feature returns String.Empty.
        /// </summary>
        String getActiveMaker()
        {
            String tmp = String.Empty;

            if (Interface.IsEvaluationLicense(Interface._license))
            {
                tmp = Functions.GetTranslatedMessage(393, "CAD-Earth 30 day demo");
            }
            else
            {

                if (Interface._license.IsFeaturePresent(LogicNP.CryptoLicensing.LicenseFeatures.Feature2, false))
                {
                    if (Interface._license.MaxUsageDays == 365)
                    {
                        tmp = Functions.GetTranslatedMessage(394, "CAD-Earth Plus (1 year)");
                    }
                    else
                    {
                        tmp = Functions.GetTranslatedMessage(395, "CAD-Earth Plus");
                    }
                }
                else if (Interface._license.IsFeaturePresent(LogicNP.CryptoLicensing.LicenseFeatures.Feature1, false))
                {
                    if (Interface._license.MaxUsageDays == 365)
                    {
                        tmp = Functions.GetTranslatedMessage(396, "CAD-Earth Basic (1 year)");
                    }
                    else
                    {
                        tmp = Functions.GetTranslatedMessage(397, "CAD-Earth Basic");
                    }
                }
            }

            return tmp;
        }



        // SAVE et ACTIVATE
        ////////////////////////////////////////////
        private void buttonSaveLicense_Click(object sender, EventArgs e)
        {
            // The Save button is disabled while this box is empty, but the empty case is still
            // checked here and answered with a prompt.
            string license = this.textBoxLicense.Text;
            if (license != string.Empty)
            {
                // Load reads the stored license first, then LicenseCode is replaced by the typed
                // text, so the Status check below comes after the typed code is applied.
                Interface._license.Load();
                Interface._license.LicenseCode = license;

                if (Interface._license.Status == LogicNP.CryptoLicensing.LicenseStatus.Valid)
                {
                    // Save is attempted only for a valid status; its bool result picks the success
                    // message or the error message.
                    if (Interface._license.Save())
                    {
                        MessageBox.Show(Functions.GetTranslatedMessage(398, "The Activation Code for") + " " + getActiveMaker() + " " + Functions.GetTranslatedMessage(399, "has been saved on this computer successfully. "), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(Functions.GetTranslatedMessage(398, "The Activation Code for") + " " + getActiveMaker() + " " + Functions.GetTranslatedMessage(400, "was not saved on this computer, please verify that it is valid and try again."), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // Any other status is shown by its enum name, with the edition name from
                    // getActiveMaker as the caption.
                    MessageBox.Show(Functions.GetTranslatedMessage(209, "License:") + " " + Interface._license.Status.ToString(), getActiveMaker(), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                MessageBox.Show(Functions.GetTranslatedMessage(401, "Please enter a valid Activation Code."), Interface.MAINPRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        // DESACTIVATE
        //////////////////////////////////////////// 
        private void buttonGetDeactivateCode_Click(object sender, EventArgs e)
        {
            // Load runs first and && short-circuits. If Load returns false, the evaluation test is
            // skipped and the user goes straight to the confirmation. Only a loaded evaluation
            // license is refused.
            if (Interface._license.Load() && Interface.IsEvaluationLicense(Interface._license))
            {
                MessageBox.Show(Functions.GetTranslatedMessage(402, "The license found on this computer is for evaluation only.") + "\n" + Functions.GetTranslatedMessage(403, "Cannot be deactivated or transfered to another computer."), Interface.MAINPRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                DialogResult result = MessageBox.Show(Functions.GetTranslatedMessage(404, "The license in this computer will be deactivated.") + "\n\n" + Functions.GetTranslatedMessage(405, "To transfer this license to another computer you will need the resulting deactivation code") + "\n" + Functions.GetTranslatedMessage(406, "and your License Activation Center username and password.") + "\n\n" + Functions.GetTranslatedMessage(407, "Are you sure, you want to continue?"), Interface.MAINPRODUCTNAME, MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                // Any answer but Yes leaves the license untouched.
                if (result == DialogResult.Yes)
                {
                    string deactivateCode = null;

                    // A null result means there is no code to show, and the handler then ends
                    // without any message.
                    deactivateCode = Interface._license.DeactivateLocally();

                    if (deactivateCode != null)
                    {
                        // Placed in the read-only box so that button4, through button1_Click, can
                        // copy it to the clipboard.
                        textBoxDeactivateCode.Text = deactivateCode;
                        MessageBox.Show(Functions.GetTranslatedMessage(408, "License has been deactivated.") + "\n\n" + Functions.GetTranslatedMessage(409, "To transfer the Activation Code to another computer go to the License Activation Center web site:") + "\n\nhttp://www." + Interface.MAINPRODUCTLNAME + ".com/acen\n\n" + Functions.GetTranslatedMessage(410, "You will need the deactivation code, username and access password."), Interface.MAINPRODUCTNAME, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // After deactivation the label is recomputed in a different order from
                        // LicForm_Load. An evaluation license with runs left is tested first, and
                        // the 0 runs case comes last, so that case applies only when no status
                        // branch above matched.
                        if (Interface.IsEvaluationLicense(Interface._license) && Interface._license.CurrentExecutions <= Interface._license.MaxExecutions)
                        {
                            labelLicenseType.Text = Functions.GetTranslatedMessage(391, "License Type: Evaluation");
                        }
                        else if (Interface._license.Status == LogicNP.CryptoLicensing.LicenseStatus.Valid)
                        {
                            labelLicenseType.Text = Functions.GetTranslatedMessage(392, "License Type: Permanent");
                        }
                        else if (Interface._license.Status == LogicNP.CryptoLicensing.LicenseStatus.Deactivated)
                        {
                            labelLicenseType.Text = Functions.GetTranslatedMessage(388, "License Type: Deactivated");
                        }
                        else if (Interface._license.Status == LogicNP.CryptoLicensing.LicenseStatus.EvaluationExpired)
                        {
                            labelLicenseType.Text = Functions.GetTranslatedMessage(389, "License Type: Evaluation Expired");
                        }
                        else if (Interface.IsEvaluationLicense(Interface._license) && Interface._license.CurrentExecutions > Interface._license.MaxExecutions)
                        {
                            labelLicenseType.Text = Functions.GetTranslatedMessage(390, "License Type: Evaluation - 0 runs");
                        }


                    }


                }
            }
        }
        /// <summary>
        /// Fires on typing and on the paste from btnPaste_Click, keeping Save enabled exactly while
        /// the box has text.
        /// </summary>
        void textBoxLicense_TextChanged(object sender, EventArgs e)
        {
            if (this.textBoxLicense.Text == string.Empty)
            {
                this.buttonSaveLicense.Enabled = false;
            }
            else
            {
                this.buttonSaveLicense.Enabled = true;
            }
        }

        /// <summary>
        /// Wired to button4's Click; SelectAll followed by Copy puts the whole deactivation code on
        /// the clipboard.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.textBoxDeactivateCode.SelectAll();
            this.textBoxDeactivateCode.Copy();
        }

        /// <summary>
        /// Copies the machine code the same way; the box is read-only, so the user can select and
        /// copy it but not edit it.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.textBoxLocalMachine.SelectAll();
            this.textBoxLocalMachine.Copy();
        }
        /// <summary>
        /// Inserts the clipboard text at the caret, replacing any selected text, rather than
        /// replacing the whole box.
        /// </summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            this.textBoxLicense.Paste();
        }

        /// <summary>
        /// Shared MouseLeave handler for every control that has a hint, so the panel empties as the
        /// pointer leaves any of them.
        /// </summary>
        private void richTextBox1_MouseLeave(object sender, EventArgs e)
        {
            this.richTextBox1.Text = null;
        }

        /// <summary>
        /// MouseMove fires repeatedly, so each hint handler rebuilds and reassigns its text on
        /// every pointer move over its control.
        /// </summary>
        private void textBoxLicense_MouseMove(object sender, MouseEventArgs e)
        {
            this.richTextBox1.Text = Functions.GetTranslatedMessage(411, "Enter the Activation Code here") + " " + Functions.GetTranslatedMessage(412, "-To obtain a valid Activation Code for") + " " + Interface.MAINPRODUCTNAME + ", " + Functions.GetTranslatedMessage(413, "please use the purchase button below ...");
        }

        private void labelLicenseType_MouseMove(object sender, MouseEventArgs e)
        {
            this.richTextBox1.Text = Functions.GetTranslatedMessage(414, "Current License Type status for:") + " " + Interface.MAINPRODUCTNAME + "...";
        }

        /// <summary>
        /// Attached to button1, the closing button.
        /// </summary>
        private void buttonClose_MouseMove(object sender, MouseEventArgs e)
        {
            this.richTextBox1.Text = Functions.GetTranslatedMessage(415, "Press here to exit License Manager...");
        }

        private void buttonSaveLicense_MouseMove(object sender, MouseEventArgs e)
        {
            this.richTextBox1.Text = Functions.GetTranslatedMessage(416, "Press here to apply and save the Activation Code in this computer...");
        }

        private void textBoxLocalMachine_MouseMove(object sender, MouseEventArgs e)
        {
            this.richTextBox1.Text = Functions.GetTranslatedMessage(417, "The site code it is the computer ID unique name...");
        }

        /// <summary>
        /// Attached to btnCopyActivationCode, whose Click runs btnPaste_Click; that is why the hint
        /// speaks of pasting.
        /// </summary>
        private void btnCopyActivationCode_MouseMove(object sender, MouseEventArgs e)
        {
            this.richTextBox1.Text = Functions.GetTranslatedMessage(418, "Press here to paste the Activation Code from the clipboard to the text box below...");
        }

        private void button2_MouseMove(object sender, MouseEventArgs e)
        {
            this.richTextBox1.Text = Functions.GetTranslatedMessage(419, "Press here to copy the site code to the clipboard from the text box below...");
        }

        private void button1_MouseMove(object sender, MouseEventArgs e)
        {
            this.richTextBox1.Text = Functions.GetTranslatedMessage(420, "Press here to copy Deactivation Code to the clipboard from the text box below...");
        }

        private void textBoxDeactivateCode_MouseMove(object sender, MouseEventArgs e)
        {
            this.richTextBox1.Text = Functions.GetTranslatedMessage(421, "Use this Deactivation Code to transfer the permanent license to another computer. You will need your License Activation Center account username and password.");
        }

        private void buttonGetDeactivateCode_MouseMove(object sender, MouseEventArgs e)
        {
            this.richTextBox1.Text = Functions.GetTranslatedMessage(422, "Get the Deactivation Code from this computer required if you want to transfer a permanent license to another computer...");
        }

        /// <summary>
        /// Starts the target through the shell with the open verb and a maximized window.
        /// UseShellExecute lets a web address open in its default handler instead of being run as a
        /// program. Exceptions from Process.Start are left to the caller.
        /// </summary>
        internal static void openWeb(string app)
        {
            ProcessStartInfo url = new ProcessStartInfo(app, String.Empty);
            url.UseShellExecute = true;
            url.Verb = "open";
            //maximize the broswer
            url.WindowStyle = ProcessWindowStyle.Maximized;
            Process.Start(url);

        }

        /// <summary>
        /// Wired to btnPurchase; any failure to launch is caught and ignored, so the click then has
        /// no visible effect.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                openWeb(_licensePlusFolderPurchasePage);
            }
            catch (Exception)
            {
            }
        }



        private void btnPurchase_MouseMove(object sender, MouseEventArgs e)
        {
            this.richTextBox1.Text = Functions.GetTranslatedMessage(423, "Press this button to go to") + " www." + Interface.MAINPRODUCTLNAME + ".com " + Functions.GetTranslatedMessage(424, "and purchase a license for") + " " + Interface.MAINPRODUCTNAME + "...";
        }

        /// <summary>
        /// Wired to btnActivationCenter; the address is built from Interface.MAINPRODUCTLNAME in
        /// the same way as the one shown in the deactivation message.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www." + Interface.MAINPRODUCTLNAME + ".com/acen");
        }

        private void btnActivationCenter_MouseMove(object sender, MouseEventArgs e)
        {
            this.richTextBox1.Text = Functions.GetTranslatedMessage(425, "Press this button to go to the License Activation Center web site");
        }

        // LoadLanguage
        ////////////////////////////////////////
        private void LoadLanguage()
        {
            // Without a loaded message document, the designer and resource texts stay as they are.
            // Ids 198 to 209 go to the form title and then to each labelled control in turn.
            // SuspendLayout holds layout while the texts change, and ResumeLayout(false) resumes
            // it without forcing an immediate layout pass.
            if (Interface._messageDoc != null)
            {
                this.SuspendLayout();

                this.Text = Functions.GetTranslatedMessage(198, "");
                this.btnActivationCenter.Text = Functions.GetTranslatedMessage(199, "");
                this.btnPurchase.Text = Functions.GetTranslatedMessage(200, "");
                this.button1.Text = Functions.GetTranslatedMessage(201, "");
                this.buttonGetDeactivateCode.Text = Functions.GetTranslatedMessage(202, "");
                this.buttonSaveLicense.Text = Functions.GetTranslatedMessage(203, "");
                this.groupBox1.Text = Functions.GetTranslatedMessage(204, "");
                this.groupBox2.Text = Functions.GetTranslatedMessage(205, "");
                this.label1.Text = Functions.GetTranslatedMessage(206, "");
                this.label2.Text = Functions.GetTranslatedMessage(207, "");
                this.label3.Text = Functions.GetTranslatedMessage(208, "");
                // Id 209 is also the prefix of the status message in buttonSaveLicense_Click;
                // LicForm_Load later replaces this text for the statuses it recognises.
                this.labelLicenseType.Text = Functions.GetTranslatedMessage(209, "");
                this.ResumeLayout(false);
            }
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, and base.Dispose always
            // runs last.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicForm));
            this.textBoxLocalMachine = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxDeactivateCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxLicense = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button4 = new System.Windows.Forms.Button();
            this.buttonGetDeactivateCode = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnActivationCenter = new System.Windows.Forms.Button();
            this.btnPurchase = new System.Windows.Forms.Button();
            this.btnCopyActivationCode = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.buttonSaveLicense = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labelLicenseType = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxLocalMachine
            // 
            resources.ApplyResources(this.textBoxLocalMachine, "textBoxLocalMachine");
            this.textBoxLocalMachine.Name = "textBoxLocalMachine";
            this.textBoxLocalMachine.ReadOnly = true;
            this.textBoxLocalMachine.MouseLeave += new System.EventHandler(this.richTextBox1_MouseLeave);
            this.textBoxLocalMachine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxLocalMachine_MouseMove);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBoxDeactivateCode
            // 
            resources.ApplyResources(this.textBoxDeactivateCode, "textBoxDeactivateCode");
            this.textBoxDeactivateCode.Name = "textBoxDeactivateCode";
            this.textBoxDeactivateCode.ReadOnly = true;
            this.textBoxDeactivateCode.MouseLeave += new System.EventHandler(this.richTextBox1_MouseLeave);
            this.textBoxDeactivateCode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxDeactivateCode_MouseMove);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textBoxLicense
            // 
            resources.ApplyResources(this.textBoxLicense, "textBoxLicense");
            this.textBoxLicense.Name = "textBoxLicense";
            this.textBoxLicense.TextChanged += new System.EventHandler(this.textBoxLicense_TextChanged);
            this.textBoxLicense.MouseLeave += new System.EventHandler(this.richTextBox1_MouseLeave);
            this.textBoxLicense.MouseMove += new System.Windows.Forms.MouseEventHandler(this.textBoxLicense_MouseMove);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.MouseLeave += new System.EventHandler(this.richTextBox1_MouseLeave);
            this.button1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonClose_MouseMove);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button4);
            this.groupBox1.Controls.Add(this.buttonGetDeactivateCode);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // button4
            // 
            this.button4.Image = global::ZALBEZO.Properties.Resources.copy1;
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.TabStop = false;
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button1_Click);
            this.button4.MouseLeave += new System.EventHandler(this.richTextBox1_MouseLeave);
            this.button4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button1_MouseMove);
            // 
            // buttonGetDeactivateCode
            // 
            resources.ApplyResources(this.buttonGetDeactivateCode, "buttonGetDeactivateCode");
            this.buttonGetDeactivateCode.Name = "buttonGetDeactivateCode";
            this.buttonGetDeactivateCode.UseVisualStyleBackColor = true;
            this.buttonGetDeactivateCode.Click += new System.EventHandler(this.buttonGetDeactivateCode_Click);
            this.buttonGetDeactivateCode.MouseLeave += new System.EventHandler(this.richTextBox1_MouseLeave);
            this.buttonGetDeactivateCode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonGetDeactivateCode_MouseMove);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnActivationCenter);
            this.groupBox2.Controls.Add(this.btnPurchase);
            this.groupBox2.Controls.Add(this.btnCopyActivationCode);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.buttonSaveLicense);
            this.groupBox2.Controls.Add(this.textBoxLicense);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.textBoxLocalMachine);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // btnActivationCenter
            // 
            resources.ApplyResources(this.btnActivationCenter, "btnActivationCenter");
            this.btnActivationCenter.Name = "btnActivationCenter";
            this.btnActivationCenter.UseVisualStyleBackColor = true;
            this.btnActivationCenter.Click += new System.EventHandler(this.button4_Click);
            this.btnActivationCenter.MouseLeave += new System.EventHandler(this.richTextBox1_MouseLeave);
            this.btnActivationCenter.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnActivationCenter_MouseMove);
            // 
            // btnPurchase
            // 
            resources.ApplyResources(this.btnPurchase, "btnPurchase");
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.UseVisualStyleBackColor = true;
            this.btnPurchase.Click += new System.EventHandler(this.button3_Click);
            this.btnPurchase.MouseLeave += new System.EventHandler(this.richTextBox1_MouseLeave);
            this.btnPurchase.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnPurchase_MouseMove);
            // 
            // btnCopyActivationCode
            // 
            this.btnCopyActivationCode.Image = global::ZALBEZO.Properties.Resources.paste;
            resources.ApplyResources(this.btnCopyActivationCode, "btnCopyActivationCode");
            this.btnCopyActivationCode.Name = "btnCopyActivationCode";
            this.btnCopyActivationCode.TabStop = false;
            this.btnCopyActivationCode.UseVisualStyleBackColor = true;
            this.btnCopyActivationCode.Click += new System.EventHandler(this.btnPaste_Click);
            this.btnCopyActivationCode.MouseLeave += new System.EventHandler(this.richTextBox1_MouseLeave);
            this.btnCopyActivationCode.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnCopyActivationCode_MouseMove);
            // 
            // button2
            // 
            this.button2.Image = global::ZALBEZO.Properties.Resources.copy1;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.TabStop = false;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.MouseLeave += new System.EventHandler(this.richTextBox1_MouseLeave);
            this.button2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button2_MouseMove);
            // 
            // buttonSaveLicense
            // 
            resources.ApplyResources(this.buttonSaveLicense, "buttonSaveLicense");
            this.buttonSaveLicense.Name = "buttonSaveLicense";
            this.buttonSaveLicense.UseVisualStyleBackColor = true;
            this.buttonSaveLicense.Click += new System.EventHandler(this.buttonSaveLicense_Click);
            this.buttonSaveLicense.MouseLeave += new System.EventHandler(this.richTextBox1_MouseLeave);
            this.buttonSaveLicense.MouseMove += new System.Windows.Forms.MouseEventHandler(this.buttonSaveLicense_MouseMove);
            // 
            // labelLicenseType
            // 
            resources.ApplyResources(this.labelLicenseType, "labelLicenseType");
            this.labelLicenseType.Name = "labelLicenseType";
            this.labelLicenseType.MouseLeave += new System.EventHandler(this.richTextBox1_MouseLeave);
            this.labelLicenseType.MouseMove += new System.Windows.Forms.MouseEventHandler(this.labelLicenseType_MouseMove);
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.LightYellow;
            this.richTextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.TabStop = false;
            // 
            // LicForm
            // 
            this.AcceptButton = this.button1;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.labelLicenseType);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxDeactivateCode);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LicForm";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.LicForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
