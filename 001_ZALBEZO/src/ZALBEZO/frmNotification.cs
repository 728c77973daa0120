/*
 * Shows a database notification in a topmost window and records the user's answer in a local text
 * file. The constructor builds the controls and translates their labels. The Load event then picks
 * the demo or normal connection string, reads the rows whose alert is 'True', and shows the first
 * row's title and HTML message; the form closes if there are no rows or anything fails. WebPage
 * and ID keep that row's data until button1 is clicked. The checked option then decides, through
 * SetMessageStatus, how the row's ID is written to ntFile.txt in the application folder.
 */
#region Using references

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace ZALBEZO
{
    public class frmNotification : Form
    {
        private IContainer components = null;
        private RadioButton op3;
        private RadioButton op2;
        private RadioButton op1;
        private Button button1;
        private WebBrowser WBrowser;
        private Button button2;

        public string strConnection;
        public string textoActualizacion;
        public string tituloActualizacion;
        public string WebPage;
        public string ID;
        private bool _demo;

        public frmNotification(bool demo)
        {
            InitializeComponent();
            // loadTexts has to follow InitializeComponent because it writes to controls that
            // InitializeComponent creates; _demo is only read later, when the form loads.
            loadTexts();
            _demo = demo;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            var resources = new ComponentResourceManager(typeof(frmNotification));
            op3 = new RadioButton();
            op2 = new RadioButton();
            op1 = new RadioButton();
            button1 = new Button();
            WBrowser = new WebBrowser();
            button2 = new Button();
            SuspendLayout();
            // 
            // op3
            // 
            resources.ApplyResources(op3, "op3");
            op3.Name = "op3";
            op3.UseVisualStyleBackColor = true;
            // 
            // op2
            // 
            resources.ApplyResources(op2, "op2");
            op2.Name = "op2";
            op2.UseVisualStyleBackColor = true;
            // 
            // op1
            // 
            resources.ApplyResources(op1, "op1");
            op1.Checked = true;
            op1.Name = "op1";
            op1.TabStop = true;
            op1.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            resources.ApplyResources(button1, "button1");
            button1.Name = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // WBrowser
            // 
            resources.ApplyResources(WBrowser, "WBrowser");
            WBrowser.MinimumSize = new Size(20, 20);
            WBrowser.Name = "WBrowser";
            // 
            // button2
            // 
            resources.ApplyResources(button2, "button2");
            button2.Name = "button2";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // 
            // frmNotification
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(button2);
            Controls.Add(WBrowser);
            Controls.Add(op3);
            Controls.Add(op2);
            Controls.Add(op1);
            Controls.Add(button1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNotification";
            TopMost = true;
            Load += frmNotification_Load;
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private void frmNotification_Load(object sender, EventArgs e)
        {
            // Load fires after the constructor has finished, so _demo already holds the value
            // passed to the constructor.
            LoadWebMessage(_demo);
        }

        public void LoadWebMessage(bool demo)
        {
            try
            {
                // Open first connection 
                var c = new dataMapping();
                strConnection = c.conString();
            
                // The demo flag chooses between the two connection strings on dataConnection.
                if (demo)
                {
                    strConnection = dataConnection.conStringDemo();
                }
                else
                {
                    strConnection = dataConnection.conString();
                }

                var cnn = new SqlConnection(strConnection);
                string sql = "SELECT url,title,message,ID FROM notifications WITH(NOLOCK) WHERE alert='True'";

                var da = new SqlDataAdapter(sql, cnn);

                cnn.Open();
                var ds = new DataSet();
                da.Fill(ds);

                // With no alerting rows the form closes before the user sees anything.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    Close();
                    return;
                }

                //load message and url
                DataRow row = ds.Tables[0].Rows[0];
                // Only the first returned row is shown, and its title replaces the caption set by
                // loadTexts.
                Text = row["title"].ToString();
                WebPage = row["url"].ToString();
                ID = row["ID"].ToString();
                // The message column is given to the WebBrowser as HTML markup.
                WBrowser.DocumentText = row["message"].ToString();

                cnn.Close();

            }
            catch
            {
                // Any failure, such as a bad connection or a missing column, closes the form
                // without telling the user.
                Close();
            }
        }


        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (op1.Checked)
                {
                    //Open Notifications Web Page
                    try
                    {
                        // If starting Internet Explorer throws, Firefox is tried. If that also
                        // throws, the outer catch swallows the error, and SetMessageStatus and
                        // Close are skipped, so the form stays open.
                        System.Diagnostics.Process.Start("IExplore.exe", WebPage);
                    }
                    catch
                    {
                        System.Diagnostics.Process.Start("firefox.exe", WebPage);
                    }
                    SetMessageStatus(ID, true);
                    Close();
                }
                else if (op2.Checked)
                {
                    //Mark Message as readed (valid=true)
                    SetMessageStatus(ID, true);
                    Close();
                }
                else if (op3.Checked)
                {
                    //Keep Message as unread message (valid=false)
                    SetMessageStatus(ID, false);
                    Close();
                }
                else
                {
                    // op1 starts checked, so this branch runs only when none of the three options
                    // is checked.
                    MessageBox.Show(Functions.GetTranslatedMessage(456, "Please select an option to continue."), Functions.GetTranslatedMessage(231, "CAD-Earth"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Function to manage the text file that holds the messages already readed.
        /// 
        /// </summary>
        /// <param name="IDMsg"></param>
        /// <param name="valid"></param> 
        /// <returns>True if the status of an existing entry was changed; otherwise false.</returns>
        /// 
        public bool SetMessageStatus(string IDMsg, bool valid)
        {
            bool changeStatus = false;
            bool idFound = false;

            try
            {
                // Each line of the file is "ID status", split on one space, where status "1" marks
                // a message as read and "0" as unread. FileMode.Open throws if the file is
                // missing, so nothing is recorded and the method returns false.
                string path = Functions.GetAppPath() + "\\ntFile.txt";
                var orgStream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read);

                //Get a tempfile to write content
                string tempfile = System.IO.Path.GetTempFileName();
                // GetTempFileName creates an empty file, which is then opened for writing.
                var tempStream = new System.IO.FileStream(tempfile, System.IO.FileMode.Open, System.IO.FileAccess.Write);

                var sr = new System.IO.StreamReader(orgStream);
                var sw = new System.IO.StreamWriter(tempStream);

                string line;

                while ((line = sr.ReadLine()) != null)
                {
                    string[] words = line.Split(' ');
                    // The ID is matched as an exact string against the first word of the line.
                    if (IDMsg == words[0])
                    {
                        idFound = true;
                        // If the line already has the requested status, the continue leaves it out
                        // of the temp file. That is harmless here, because changeStatus stays
                        // false and the temp file is not copied back. Example: with "7 1" and
                        // valid=true nothing is written and the method returns false; with "7 0"
                        // the line becomes "7 1" and the method returns true.
                        if (words.Length >= 2 && (!valid && words[1] == "0" || valid && words[1] == "1"))
                        {
                            continue;
                        }
                        else
                        {
                            changeStatus = true;
                            if (valid)
                            {
                                sw.WriteLine(IDMsg + " 1");
                            }
                            else
                            {
                                sw.WriteLine(IDMsg + " 0");
                            }

                        }
                    }
                    else
                    {
                        sw.WriteLine(line);
                    }
                }

                orgStream.Close();
                sr.Close();
                sw.Close();
                tempStream.Close();

                if (changeStatus)
                {
                    // The rewritten temp file replaces the original file.
                    System.IO.File.Copy(tempfile, path, true);
                }
                else if (!idFound)
                {
                    // An ID that is not yet in the file is appended. The method still returns
                    // false, because no existing entry changed.
                    orgStream = new System.IO.FileStream(path, System.IO.FileMode.Append);
                    sw = new System.IO.StreamWriter(orgStream);
                    if (valid)
                    {
                        sw.WriteLine(IDMsg + " 1");
                    }
                    else
                    {
                        sw.WriteLine(IDMsg + " 0");
                    }
                    sw.Close();
                    orgStream.Close();
                }
                // The temp file is deleted on every path that gets this far without throwing.
                System.IO.File.Delete(tempfile);
            }
            catch
            {
            }
            return changeStatus;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Add all texts from the array to interface.

        private void loadTexts()
        {
            // Translations are applied only when Interface._messageDoc is set; otherwise the
            // controls keep the texts from the form resources.
            if (Interface._messageDoc != null)
            {
                SuspendLayout();
                Text = Functions.GetTranslatedMessage(231, "");
                button1.Text = Functions.GetTranslatedMessage(232, "");
                button2.Text = Functions.GetTranslatedMessage(233, "");
                op1.Text = Functions.GetTranslatedMessage(234, "");
                op2.Text = Functions.GetTranslatedMessage(235, "");
                op3.Text = Functions.GetTranslatedMessage(236, "");
                ResumeLayout(false);
            }
        }

    }
}
