/*
 * Shows a notification read from a database table in a topmost dialog, and records the user's
 * choice in a local text file. The caller builds the form with a demo flag and a table name, then
 * calls LoadWebMessage. That method reads the first row flagged as an alert and fills the window
 * title, the browser HTML, the URL and the message ID, or returns false when there is nothing to
 * show. Clicking button1 then acts on the selected radio option. Each option path writes the
 * stored ID through SetMessageStatus, so LoadWebMessage must run before the click.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;

namespace ZALBEZOF
{
    public partial class frmNotification : Form
    {
        public string strConnection;
        public string textoActualizacion;
        public string tituloActualizacion;
        public string WebPage;
        public string IDMensaje;

        public string _tableName;
        bool _demo;
        /// <summary>
        /// Translation runs after InitializeComponent because TranslateForm sets texts on controls
        /// that exist only once it has run.
        /// </summary>
        public frmNotification(bool demo, string tableName)
        {
            InitializeComponent();
            TranslateForm();
            _demo = demo;
            _tableName = tableName;
        }

        private void frmNotification_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The demo argument passed here, not the stored field, picks the connection string.
        /// </summary>
        public bool LoadWebMessage(bool demo)
        {
            try
            {
                data sqlDatos = new data();

                strConnection = sqlDatos.conString();

                if (demo == true)
                {
                    strConnection = AppData.conStringDemo();
                }

                else
                {
                    strConnection = AppData.conString();
                }
                System.Data.SqlClient.SqlConnection conexion = new System.Data.SqlClient.SqlConnection(strConnection);

                // The table name is joined into the SQL text, so only letters, digits, underscores
                // and dots are accepted. For example, "dbo.Alerts" passes, while "Alerts;--"
                // returns false before any query runs.
                if (_tableName == null || !Regex.IsMatch(_tableName, @"^[A-Za-z0-9_.]+$"))
                    return false;

                string Consult = "SELECT url,title,message,ID FROM " + _tableName + " WITH(NOLOCK) WHERE alert='True'";
                System.Data.SqlClient.SqlDataAdapter adaptador = new System.Data.SqlClient.SqlDataAdapter(Consult, conexion);

                conexion.Open();
                System.Data.DataSet dataFijos = new System.Data.DataSet();
                adaptador.Fill(dataFijos);

                // Only the first row is used, and the query has no ORDER BY, so when several rows
                // match, the server decides which one comes first.
                if (dataFijos.Tables[0].Rows.Count == 0)
                    return false;

                System.Data.DataRow rowfijo = dataFijos.Tables[0].Rows[0];

                this.Text = rowfijo["title"].ToString();
                WebPage = rowfijo["url"].ToString();
                IDMensaje = rowfijo["ID"].ToString();

                // The message column is rendered as HTML inside the embedded browser.
                WBrowser.DocumentText = rowfijo["message"].ToString();

                conexion.Close();
            }
            catch
            {
                // Any failure, whether connecting, querying or reading a column, comes back only
                // as false.
                return false;
            }
            return true;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (op1.Checked)
                {
                    try
                    {
                        // Internet Explorer is tried first and Firefox second. If both throw, the
                        // outer catch swallows the error, so no status is written and the form
                        // stays open.
                        System.Diagnostics.Process.Start("IExplore.exe", WebPage);
                    }
                    catch
                    {
                        System.Diagnostics.Process.Start("firefox.exe", WebPage);
                    }
                    SetMessageStatus(IDMensaje, true);
                    this.Close();
                }

                else if (op2.Checked)
                {
                    // This option stores flag 1, like op1, but does not open the page.
                    SetMessageStatus(IDMensaje, true);
                    this.Close();
                }

                else if (op3.Checked)
                {
                    // Flag 0 marks the message as one that should never be shown.
                    SetMessageStatus(IDMensaje, false);
                    this.Close();
                }
                else
                    MessageBox.Show(this, Functions.GetTranslatedMessage(456, "Please select an option to continue."), 
                        Functions.GetTranslatedMessage(231, "CAD-Earth message"), 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Establece si un determinado mensaje se puede mostrar o no
        /// </summary>
        /// <param name="IDMsg">ID identificativo del mensaje</param>
        /// <param name="valid">Si valid=true quiere decir que se puede mostrar alguna vez.
        /// False, no debe mostrarse nunca.
        /// </param>
        /// <returns></returns>
        public bool SetMessageStatus(string IDMsg, bool valid)
        {
            // The method returns true only when an existing line for the ID was rewritten.
            // Appending a new ID returns false.
            bool changeFile = false;
            bool existeID = false;

            try
            {
                // Each line holds an ID and a flag separated by a space, where the flag is 1 or 0.
                // An empty file is created so the read below can open it.
                string fileName = Functions.GetAppPath() + @"\ntFile.txt";
                //El fichero no existe se crea uno
                if (!File.Exists(fileName))
                    File.Create(fileName).Close();
                
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);

                // Lines are rewritten into a temporary file, which replaces the original only if
                // something changed.
                string temporalFile = Path.GetTempFileName();
                FileStream file = new FileStream(temporalFile, FileMode.Open, FileAccess.Write);
                StreamReader sr = new StreamReader(fs);
                StreamWriter writer = new StreamWriter(file);
                string line;

                while ((line = sr.ReadLine()) != null)
                {                   
                    string[] parts = line.Split(' ');

                    // Take a file holding "42 1". Called with (42, false), parts[1] "1" differs
                    // from "0", so "42 0" is written and the copy replaces the original. Called
                    // with (42, true), nothing is written for that line, changeFile stays false,
                    // and the original is kept.
                    if (IDMsg == parts[0])
                    {
                        existeID = true;
                        //Mirar que no se ha cambiado ya
                        if (parts.Length < 2 || (!valid && parts[1] != "0") || (valid && parts[1] != "1"))
                        {
                            changeFile = true;
                        
                            if (valid)
                                writer.WriteLine(IDMsg + " 1");
                            else
                                writer.WriteLine(IDMsg + " 0");
                        }
                    }
                    else
                        writer.WriteLine(line);
                }
                // The original must be closed before File.Copy overwrites it.
                fs.Close();
                sr.Close();
                writer.Close();
                file.Close();

                //Existe el id copiar el fichero
                if (changeFile)
                    File.Copy(temporalFile, fileName, true);
                else if (!existeID)
                {
                    // An ID that is not yet listed is appended straight to the original file.
                    fs = new FileStream(fileName, FileMode.Append);
                    writer = new StreamWriter(fs);

                    if (valid)
                        writer.WriteLine(IDMsg + " 1");
                    else
                        writer.WriteLine(IDMsg + " 0");

                    writer.Close();
                    fs.Close();
                }
                File.Delete(temporalFile);             
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return changeFile;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The designer's resource texts stay unless Interface._messageDoc is set. Message 231 also
        /// serves as the warning caption in button1_Click.
        /// </summary>
        private void TranslateForm()
        {
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(231, "");
                button1.Text = Functions.GetTranslatedMessage(232, "");
                button2.Text = Functions.GetTranslatedMessage(233, "");
                op1.Text = Functions.GetTranslatedMessage(234, "");
                op2.Text = Functions.GetTranslatedMessage(235, "");
                op3.Text = Functions.GetTranslatedMessage(236, "");
            }
        }
    }
}
