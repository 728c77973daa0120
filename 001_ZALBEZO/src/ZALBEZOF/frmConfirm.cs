/*
 * Shows a message dialog with a "do not show this message again" checkbox. The caller sets Title
 * and Message, shows the form, and reads DoNotShowAgain once it has closed. TranslateForm swaps in
 * translated texts after the designer has built the controls. OK sets DialogResult.OK before
 * closing. The title-bar close button leaves the result unset, but the checkbox state can still be
 * read.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AMS.Profile;


namespace ZALBEZO
{
	public class frmConfirm:System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox chkShowMsg;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Label txbMessage;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public frmConfirm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Must follow InitializeComponent, because the controls and their designer texts exist
			// only after it; called earlier, it would find no controls, and the designer texts
			// would overwrite any translation.
			TranslateForm();

		
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfirm));
			this.chkShowMsg = new System.Windows.Forms.CheckBox();
			this.btnAccept = new System.Windows.Forms.Button();
			this.txbMessage = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// chkShowMsg
			// 
			this.chkShowMsg.AutoSize = true;
			this.chkShowMsg.Location = new System.Drawing.Point(57, 127);
			this.chkShowMsg.Name = "chkShowMsg";
			this.chkShowMsg.Size = new System.Drawing.Size(179, 17);
			this.chkShowMsg.TabIndex = 1;
			this.chkShowMsg.Text = "Do not show this message again";
			this.chkShowMsg.UseVisualStyleBackColor = true;
			// 
			// btnAccept
			// 
			this.btnAccept.Location = new System.Drawing.Point(215, 157);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(79, 23);
			this.btnAccept.TabIndex = 2;
			this.btnAccept.Text = "OK";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// txbMessage
			// 
			this.txbMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txbMessage.Location = new System.Drawing.Point(12, 8);
			this.txbMessage.Name = "txbMessage";
			this.txbMessage.Size = new System.Drawing.Size(282, 113);
			this.txbMessage.TabIndex = 3;
			this.txbMessage.Text = "label1";
			// 
			// frmConfirm
			// 
			this.AcceptButton = this.btnAccept;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(306, 192);
			this.Controls.Add(this.txbMessage);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.chkShowMsg);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmConfirm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "CAD-Earth message";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		public string Title
		{
			get {return this.Text;}
			set{this.Text=value;}
		}

		public string Message
		{
			set {this.txbMessage.Text = value;}
		}
		#region Propiedades
		/// <summary>
		/// Read after the dialog closes. It holds the checkbox state however the dialog was closed.
		/// </summary>
		public bool DoNotShowAgain
		{
			get {return this.chkShowMsg.Checked;}
		}
		#endregion

		#region Private Methods
		private void TranslateForm()
		{
			// Without a message document, the designer's English text stays.
			if (Interface._messageDoc!=null)
			{
				this.chkShowMsg.Text=Functions.GetTranslatedMessage(769,"Do not show this message again");
				btnAccept.Text=Functions.GetTranslatedMessage(232,"OK");
			}
		}
		#endregion

		#region Eventos
		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult first makes ShowDialog return OK. AcceptButton points at this
			// button, so pressing Enter takes the same path.
			this.DialogResult=DialogResult.OK;
			this.Close();
		}
		#endregion

	}
}
