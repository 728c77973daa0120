/*
 * Hosts an embedded web browser that loads a remote plugin host page and exposes this form to the
 * page's script, so the page can call the public callback methods. On success the callback stores
 * the plugin instance, sets fly-to speed to teleport, enables terrain and sets the Initialized
 * flag. On failure it shows a translated warning and sets PlugInError. Callers watch these two
 * flags after construction, and can also grab a screenshot of the browser area or read its size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GEPlugin;
using AMS.Profile;

namespace ZALBEZO
{
    #region "frmGE class"
    public class frmGE : Form
    {
        #region "Variables declarations"

        private const string Cburl = "https://earth-api-samples.googlecode.com/svn/trunk/demos/desktop-embedded/pluginhost.html";
        /// <summary>
        /// Stays null until the success callback runs, so check Initialized before using it.
        /// </summary>
        public GEPlugin.IGEPlugin m_ge;
        private bool cfail = false;
        /// <summary>
        /// Both flags start false and stay false while the page is still loading; each callback
        /// sets only its own flag.
        /// </summary>
        private bool cIni = false;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region "Constructor"
        public frmGE()
        {
            InitializeComponent();

            // Navigate returns before the page loads, so the flags are still false when the
            // constructor finishes.
            InitFrm();

            InitContextMenu();
        }
        #endregion

        #region "Events"
        #region "Loading"
        private void frmGE_Load(object sender, EventArgs e)
        {

        }
        #endregion
        #endregion

        #region "Properties"
        #region "Get Initialization value"
        public Boolean Initialized
        {
            get { return cIni; }
        }
        #endregion

        #region "Get Initialization error"
        public Boolean PlugInError
        {
            get { return cfail; }
        }
        #endregion

        #endregion


        #region "Initialize web browser and events"
        //Initialize form ... load internal html
        public void InitFrm()
        {
            //Call html file
            WebBrowserCtrl.Navigate(Cburl);

            // Set the current form as the value of the browser
            WebBrowserCtrl.ObjectForScripting = this;
        }
        #endregion

        #region "Improvements fo 1.0.6"
        //Function that returns a .NET  bitmap with the current screen shot ready to be saved as BMP, JPG or PNG
        public Bitmap ScreenGrab()
        {
            // Converts the browser's client rectangle to screen coordinates so the capture covers
            // the browser's visible area.
            return Functions.TakeScreenShot(WebBrowserCtrl.RectangleToScreen(WebBrowserCtrl.ClientRectangle));
        }
        #endregion

        #region "1.0.8 added read only property control width"
        public Double ViewWidth
        {
            get { return WebBrowserCtrl.Width; }
        }
        #endregion

        #region "1.0.8 added read only property control height"
        public Double ViewHeight
        {
            get { return WebBrowserCtrl.Height; }
        }
        #endregion

        public WebBrowser WebBrowserCtrl { get { return _WebBrowserCtrl; } set { _WebBrowserCtrl = value; } }
        private WebBrowser _WebBrowserCtrl;

        #region "JavaScript Methods"

        //Init callback function
        public void JSInitSuccessCallback_(Object pluginInstance)
        {
            // Save the plugin instance object as a member, so that we
            // can use it outside of this function later.
            m_ge = (GEPlugin.IGEPlugin)pluginInstance;

            ((GEPlugin.IGEOptions)m_ge.getOptions()).setFlyToSpeed(m_ge.SPEED_TELEPORT);

            //Enable terrain
            ((GEPlugin.IKmlLayerRoot)m_ge.getLayerRoot()).enableLayerById(m_ge.LAYER_TERRAIN, 1);
            // Set last, so Initialized turns true only after the speed and terrain settings have
            // been applied.
            cIni = true;
        }
        #endregion

        public void JSInitErrorCallback_(string error)
        {
            //Manage initialization error
            System.Windows.Forms.MessageBox.Show(Functions.GetTranslatedMessage(342, "Error:") + " " + error, Functions.GetTranslatedMessage(231, "CAD-Earth"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            cfail = true;
        }
        #region "1.0.8 added  code for form header"
        private void InitContextMenu()
        {

            // The title is replaced only when Interface._messageDoc is set; otherwise the title
            // from the resources stays.
            if (Interface._messageDoc != null)
            { Text = Functions.GetTranslatedMessage(153, ""); }

        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form starts maximized and always on top, and is kept out of the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGE));
            this._WebBrowserCtrl = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowserCtrl
            // 
            resources.ApplyResources(this._WebBrowserCtrl, "webBrowserCtrl");
            this._WebBrowserCtrl.MinimumSize = new System.Drawing.Size(20, 20);
            this._WebBrowserCtrl.Name = "webBrowserCtrl";
            this._WebBrowserCtrl.ScrollBarsEnabled = false;
            // 
            // frmGE
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._WebBrowserCtrl);
            this.Name = "frmGE";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmGE_Load);
            this.ResumeLayout(false);
        }

    }
    #endregion
}//END OF FILE
