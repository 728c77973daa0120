/*
 * Lets the user pick a coordinate grid, identified by an EPSG id, from rows the host returns
 * through Interface.InvokeGEMethod, and edit the five georeference parameters previewed on
 * ctrlGeoRefDWG1. The country list, keyword search and the WGS84 and SPCS buttons each rebuild the
 * grid through DisplayFilteredGridData and then pick a row with SelectRow. SelectRow copies that
 * row's id into the shared m_geoparams array and redraws the preview. The four numeric boxes, the
 * control's GeoparamsUpdated event and the load, reset and unit buttons all keep that same array
 * in step. Closing with OK runs through FormClosing to SetVars, which fills the public result
 * fields and writes them to AppConfig.cfg.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AMS.Profile;

namespace ZALBEZO
{
    public partial class frmSelectGridDatum : Form
    {
    
        /// <summary>
        /// Combo-box item pairing a display name with an id; besides the host's country ids, 0, -2
        /// and -3 select the all-rows, WGS84 and SPCS filters in comboBox1_SelectedIndexChanged.
        /// </summary>
        private class CountryData
        {
            public string m_CountryName;
            public int m_CountryID;

            public CountryData(string countryName, int countryID)
            {
                m_CountryID = countryID;
                m_CountryName = countryName;
            }

            /// <summary>
            /// The combo box shows its items through ToString, so this is the visible text.
            /// </summary>
            public override string ToString()
            {
                return m_CountryName;
            }
        }

        /// <summary>
        /// Result fields, filled by SetVars from the current row when the dialog closes with OK.
        /// </summary>
        public string m_gridName;
        public string m_countryName;
        /// <summary>
        /// Stays -1 until a row is selected; SelectRow, SetGeoRefParams and the control's update
        /// event also overwrite it.
        /// </summary>
        public int m_EPSG = -1;
        /// <summary>
        /// Holds X offset, Y offset, rotation, scale factor and, at index 4, the EPSG id stored as
        /// a double. The same array object is handed to ctrlGeoRefDWG1, so while the reference is
        /// shared, a change made on either side is seen by both.
        /// </summary>
        double[] m_geoparams;
        Interface m_interface;
        bool m_zoomToPolygon;
        /// <summary>
        /// When false, dataGridView1_SelectionChanged returns at once; it is cleared around
        /// programmatic grid changes so rebuilding rows and moving the selection do not redraw the
        /// preview row by row.
        /// </summary>
        bool m_enterSelChangedEvent;
        bool m_windowExpanded;
        int m_windowWidth;
        bool m_dontShowMsg;
        /// <summary>
        /// Cleared by the reset button so the Validated handlers do not redraw while the four boxes
        /// are set one after another.
        /// </summary>
        bool m_enterValidatedEvent;

        /// <summary>
        /// Tells the code holding the form why it closed or hid: None on accept or cancel,
        /// SelectDwgObjs when the user asked to pick drawing entities.
        /// </summary>
        public FormAction FormAction { get; set; }
        
        public double[] GeoParams
        {
            get { return m_geoparams; }
        }

        public frmSelectGridDatum()
        {
            InitializeComponent();
            TranslateForm();
            m_geoparams = new double[5];
            m_geoparams[0] = 0.0;
            m_geoparams[1] = 0.0;
            m_geoparams[2] = 0.0;
            m_geoparams[3] = 1.0;
            // Index 4 starts at 2000 and is replaced as soon as a row is selected.
            m_geoparams[4] = 2000;
            DisplayFilteredGridData("strCountry LIKE '*'", "");
            dataGridView1.Sort(dataGridView1.Columns[0], System.ComponentModel.ListSortDirection.Ascending);
            dataGridView1.RowsDefaultCellStyle.BackColor = System.Drawing.Color.Linen;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;

            comboBox1.Items.Add(new CountryData(Functions.GetTranslatedMessage(485, "All Countries"), 0));
            comboBox1.Items.Add(new CountryData("WGS84 (World)", -2));
            comboBox1.Items.Add(new CountryData("SPCS (United States)", -3));

            if (Interface.m_geObj != null)
            {
                // The host returns a flat array of name and id pairs, read two at a time: { "A",
                // "7", "B", "9" } becomes two items with ids 7 and 9; int.Parse throws if an id is
                // not an integer.
                object oCountries = Interface.InvokeGEMethod("CE_GetGridCountries", null);
                if (oCountries != null)
                {
                    string[] sCountries = (string[])oCountries;
                    for (int i = 0; i < sCountries.Length; i += 2)
                    {
                        comboBox1.Items.Add(new CountryData(sCountries[i], int.Parse(sCountries[i + 1])));
                    }
                }
            }
            // Changing the index from -1 to 0 fires comboBox1_SelectedIndexChanged, which reloads
            // all rows and selects row 0, so the preview receives its first EPSG id here.
            comboBox1.SelectedIndex = 0;
            m_interface = null;
            m_zoomToPolygon = true;
            ctrlGeoRefDWG1.OwnerForm = this;
            ctrlGeoRefDWG1.SetProviderImageMode(ServiceProvider.Google, ImageMode.Satellite);
            m_enterSelChangedEvent = true;
            m_enterValidatedEvent = true;
            m_windowExpanded = false;
            m_windowWidth = 1000;
            // The map control reports parameter edits through this event; the handler copies them
            // back into the boxes.
            ctrlGeoRefDWG1.GeoparamsUpdated += new ctrlGeoRefDWG.ChangeEventHandler(ctrlGeoRefDWG1_GeoparamsUpdated);

            // Only DontShowMsg is read back; the saved EPSG and names are written by SaveSettings
            // but not restored here.
            RestoreSettings();
        }

        private void frmSelectGridDatum_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The host returns a flat string array of triples in column order (country, EPSG id, grid
        /// name), so 6 strings give 2 rows. The id is parsed to int because FindEPSGIDRow,
        /// SelectRow and UpdateGeoparams cast that cell to int. A null result leaves the grid as it
        /// was. Selection events are muted while rows are cleared and filled.
        /// </summary>
        private void DisplayFilteredGridData(string filter, string sort="")
        {
            object oData = Interface.InvokeGEMethod("CE_FilterGridData", new object[] { filter, sort });
            if (oData == null)
                return;
            m_enterSelChangedEvent = false;
            string[] sData = (string[])oData;
            if (dataGridView1.Rows.Count > 0)
                dataGridView1.Rows.Clear();

            // Integer division drops an incomplete trailing triple: 7 strings still give 2 rows.
            int iCount = sData.Length / 3;
            dataGridView1.Rows.Add(iCount);
            for (int i = 0; i < iCount; i++)
            {
                for (int j = 0; j < 3; j++)                
                {
                    if (j == 1)
                        dataGridView1.Rows[i].Cells[j].Value = int.Parse(sData[i * 3 + j].ToString()); 
                    else
                        dataGridView1.Rows[i].Cells[j].Value = sData[i * 3 + j];
                    
                }
            }
            m_enterSelChangedEvent = true;
        }

        /// <summary>
        /// Returns an empty string when the host returns null.
        /// </summary>
        public string GetEPSGDescription(int EPSGID)
        {
            object oData = Interface.InvokeGEMethod("CE_GetEPSGDescription", new object[] { EPSGID });
            if (oData == null)
                return "";
            return oData.ToString();
        }

        /// <summary>
        /// Every choice ends with SelectRow(0), which does nothing when the filter matches no rows.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
             CountryData cd = (CountryData) comboBox1.SelectedItem;

                if (cd.m_CountryID == 0)
                {
                    DisplayFilteredGridData("strCountry LIKE '*'","");
                    SelectRow(0);
                }
                else if (cd.m_CountryID == -2)
                {
                    // Same numId ranges the WGS84 button loads after its own dialog.
                    DisplayFilteredGridData("(numId >= 32601 AND numId <= 32660) OR (numId >= 32701 AND numId <= 32760)","");
                    SelectRow(0);
                }
                else if (cd.m_CountryID == -3)
                {
                    // The second argument is passed as the sort, so SPCS rows come back ordered by
                    // numStatePlane.
                    DisplayFilteredGridData("NOT numStatePlane IS NULL","numStatePlane");
                    SelectRow(0);
                }
                else
                {
                    DisplayFilteredGridData("numCountry = " + cd.m_CountryID, "");
                    SelectRow(0);
                }
        }

        /// <summary>
        /// Reads the chosen row, so dataGridView1.CurrentRow must be set. Setting DialogResult to
        /// OK matters because FormClosing calls this method whenever the result is OK; closing
        /// after a double-click therefore runs it a second time through that handler. Ends by
        /// copying the boxes into the array and writing the choice to the config file.
        /// </summary>
        private void SetVars()
        {
            m_EPSG = (int)dataGridView1.CurrentRow.Cells[1].Value;
            m_gridName = (string)dataGridView1.CurrentRow.Cells[2].Value;
            m_countryName = (string)dataGridView1.CurrentRow.Cells[0].Value;
            this.DialogResult = DialogResult.OK;
            this.FormAction = FormAction.None;
            UpdateGeoparams();
            SaveSettings();
        }

        /// <summary>
        /// Only sets the result; FormClosing then calls SetVars to collect the selection.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Takes the control's array itself, not a copy, and mirrors it into the boxes; the EPSG id
        /// is truncated from the double at index 4.
        /// </summary>
        private void ctrlGeoRefDWG1_GeoparamsUpdated(object sender, EventArgs e)
        {
            m_geoparams = ctrlGeoRefDWG1.GeoRefParams;
            ntxbXOffset.DoubleValue = m_geoparams[0];
            ntxbYOffset.DoubleValue = m_geoparams[1];
            ntxbRotation.DoubleValue = m_geoparams[2];
            ntxbScaleFactor.DoubleValue = m_geoparams[3];
            m_EPSG = (int)m_geoparams[4];
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SetVars();
            this.Close();
        }

        /// <summary>
        /// FormClosing sees Cancel and resets FormAction to None.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Any failure, such as a missing file or a value that does not parse as bool, is swallowed
        /// and leaves m_dontShowMsg false, so the tip is shown.
        /// </summary>
        private void RestoreSettings()
        {
            try
            {
                Profile oProfile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                m_dontShowMsg = bool.Parse((string)oProfile.GetValue("GridDatum", "DontShowMsg"));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Linear scan comparing each id cell's text; returns the first matching row index, or -1
        /// when nothing matches or the grid is empty.
        /// </summary>
        private int FindEPSGIDRow(string EPSGID)
        {
            int i = 0;
            while (i < dataGridView1.Rows.Count)
            {
                if (dataGridView1.Rows[i].Cells[1].Value.ToString() == EPSGID)
                    break;
                i++;
            }
            if (i == dataGridView1.Rows.Count)
                return -1;
            return i;
        }

        /// <summary>
        /// Same scan with an int comparison; each id cell must hold a boxed int, as
        /// DisplayFilteredGridData stores it.
        /// </summary>
        private int FindEPSGIDRow(int EPSGID)
        {
            int i = 0;
            while (i < dataGridView1.Rows.Count)
            {
                if ((int)dataGridView1.Rows[i].Cells[1].Value == EPSGID)
                    break;
                i++;
            }
            if (i == dataGridView1.Rows.Count)
                return -1;
            return i;
        }

        /// <summary>
        /// Write errors are swallowed, so a failed save does not stop the dialog from closing.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Profile oProfile = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                oProfile.SetValue("GridDatum", "EPSG", m_EPSG);
                oProfile.SetValue("GridDatum", "GridName", m_gridName);
                oProfile.SetValue("GridDatum", "CountryName", m_countryName);
                oProfile.SetValue("GridDatum", "DontShowMsg", m_dontShowMsg);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Skipped when no message document is loaded, which leaves the resource texts in place.
        /// </summary>
        private void TranslateForm()
        {
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(297, "Select grid");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "Accept");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
                label1.Text = Functions.GetTranslatedMessage(298, "Filter by country");
                strCountryDataGridViewTextBoxColumn.HeaderText = Functions.GetTranslatedMessage(299, "Country or Region");
                strGridDataGridViewTextBoxColumn.HeaderText = Functions.GetTranslatedMessage(300, "Grid Name");
                btnSelRefObjs.Text = Functions.GetTranslatedMessage(771, "Select drawing entities for preview") + ">>";
                grpSearchCoordSyst.Text = Functions.GetTranslatedMessage(772, "Search coordinate system");
                lblFilterByKeyw.Text = Functions.GetTranslatedMessage(773, "Filter by keywords");
                lblSelWGS84Sys.Text = Functions.GetTranslatedMessage(774, "Select WGS84 coordinate system...");
                lblFilterSPCSCoordSys.Text = Functions.GetTranslatedMessage(775, "Filter SPCS coordinate systems");
                grpGeoRefParams.Text = Functions.GetTranslatedMessage(645, "Georeference parameters");
                lblShowHideMap.Text = Functions.GetTranslatedMessage(777, "Show map");
                grpUnitScaleFac.Text = Functions.GetTranslatedMessage(778, "Set unit scale factor");
                lblMtConvFac.Text = Functions.GetTranslatedMessage(100, "Meters") + ":";
                lblFtConvFac.Text = Functions.GetTranslatedMessage(99, "Feet") + ":";
                lblXOffset.Text = Functions.GetTranslatedMessage(646, "X Offset:");
                lblYOffset.Text = Functions.GetTranslatedMessage(647, "Y Offset:");
                lblScaleFactor.Text = Functions.GetTranslatedMessage(648, "Scale factor:");
                lblRotation.Text = Functions.GetTranslatedMessage(650, "Rotation:");
                btnHelp.Text = Functions.GetTranslatedMessage(8, "Help...");
                toolTip1.SetToolTip(btnShowHideMap, Functions.GetTranslatedMessage(779, "Show/Hide map"));
                toolTip1.SetToolTip(btnLoadGeoparams, Functions.GetTranslatedMessage(780, "Load georeference parameters from file"));
                toolTip1.SetToolTip(btnSaveGeoRefParams, Functions.GetTranslatedMessage(781, "Save georeference parameters to file"));
                toolTip1.SetToolTip(btnFtConversionFactor, Functions.GetTranslatedMessage(782, "Set feet conversion factor"));
                toolTip1.SetToolTip(btnMtConversionFactor, Functions.GetTranslatedMessage(783, "Set meter conversion factor"));
                toolTip1.SetToolTip(btnSearch, Functions.GetTranslatedMessage(773, "Filter by keywords"));
                toolTip1.SetToolTip(btnSelectWGS84CoordSyst, Functions.GetTranslatedMessage(774, "Select WGS84 coordinate system"));
                toolTip1.SetToolTip(btnFilterSPCS, Functions.GetTranslatedMessage(775, "Filter SPCS coordinate systems"));
                toolTip1.SetToolTip(btnResetGeoparams, Functions.GetTranslatedMessage(784, "Reset georeference parameters"));

            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchData();
        }

        /// <summary>
        /// Wraps *, %, [ and ] in brackets so they match literally inside a LIKE pattern, and
        /// doubles single quotes so the text cannot end the quoted literal. Example: O'x* becomes
        /// O''x[*].
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Empty or whitespace-only input shows every row. A numeric term also matches the id
        /// exactly: for 326 the filter is strGrid LIKE '*326*' OR strCountry LIKE '*326*' OR numID
        /// = 326, with the parsed int rather than the raw text in the equality.
        /// </summary>
        private void SearchData()
        {
            string sFilter = txbSearch.Text.Trim();
            if (String.IsNullOrEmpty(sFilter))
            {
                DisplayFilteredGridData("strCountry LIKE '*'", "");
                SelectRow(0);
                return;
            }
            string sEscaped = EscapeLikeValue(sFilter);
            int iOutInt;
            if (int.TryParse(sFilter, out iOutInt))
            {
                DisplayFilteredGridData("strGrid LIKE '*" + sEscaped + "*' OR strCountry LIKE '*" + sEscaped + "*' OR numID = " + iOutInt, "");
                SelectRow(0);
            }
            else
            {
                DisplayFilteredGridData("strGrid LIKE '*" + sEscaped + "*' OR strCountry LIKE '*" + sEscaped + "*'", "");
                SelectRow(0);
            }
        }

        private void txbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13) // Enter
            {
                SearchData();
            }
        }

        /// <summary>
        /// Pushes the current box values into the array and map control first, then hides instead
        /// of closing, so the form keeps its state while FormAction reports SelectDwgObjs to
        /// whatever code showed it.
        /// </summary>
        private void btnSelDwgEntities_Click(object sender, EventArgs e)
        {
            UpdateGeoparams();
            this.FormAction = FormAction.SelectDwgObjs;
            this.Visible = false;
        }

        private void btnPreviewRefObjs_Click(object sender, EventArgs e)
        {
            // The other version's Interface shows the map preview here; no button calls this handler.
            // m_interface.CE_ShowGeoRefDWGModelessFrm(this);
        }

        /// <summary>
        /// Skips programmatic changes made while m_enterSelChangedEvent is false; the null checks
        /// cover moments when no current row or id exists. Only the EPSG slot changes, while
        /// offsets, rotation and scale stay as they are.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (!m_enterSelChangedEvent)
                return;

            if (dataGridView1.CurrentCell == null ||
                dataGridView1.CurrentRow == null ||
                dataGridView1.CurrentRow.Cells == null ||
                dataGridView1.CurrentRow.Cells.Count == 0 ||
                dataGridView1.CurrentRow.Cells[1].Value == null)
                return;

            m_geoparams[4] = (int)dataGridView1.CurrentRow.Cells[1].Value;

            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, false, true);
            m_zoomToPolygon = false;
        }

        private void btnFilterSPCS_Click(object sender, EventArgs e)
        {
            DisplayFilteredGridData("NOT numStatePlane IS NULL", "numStatePlane");
            SelectRow(0);
        }

        /// <summary>
        /// Out-of-range indexes, including 0 on an empty grid, return without change. Mutes the
        /// selection handler while it moves scroll, selection and current cell, then does the EPSG
        /// copy and redraw itself, so the preview is drawn once.
        /// </summary>
        private void SelectRow(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= dataGridView1.Rows.Count)
                return;
            m_enterSelChangedEvent = false;
            dataGridView1.FirstDisplayedScrollingRowIndex = rowIndex;
            dataGridView1.Rows[rowIndex].Selected = true;
            dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex].Cells[0];
            m_geoparams[4] = (int)dataGridView1.CurrentRow.Cells[1].Value;
            m_EPSG = (int)m_geoparams[4];
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, false, true);
            m_enterSelChangedEvent = true;
        }

        /// <summary>
        /// Boxes are copied into m_geoparams first so the file gets what the user sees.
        /// </summary>
        private void btnSaveGeoRefParams_Click(object sender, EventArgs e)
        {
            UpdateGeoparams();
            Functions.SaveGeoRefParams(m_geoparams, this);
        }

        /// <summary>
        /// Arrays shorter than five are ignored; otherwise the caller's array becomes m_geoparams.
        /// When the id is not among the current rows, row 0 is selected, so the grid must hold at
        /// least one row. Selection events fire here unless the caller muted them, as
        /// btnLoadGeoparams_Click does.
        /// </summary>
        public void SetGeoRefParams(double[] geoparams)
        {
            if (geoparams == null || geoparams.Length < 5)
                return;
            m_geoparams = geoparams;
            ntxbXOffset.DoubleValue = geoparams[0];
            ntxbYOffset.DoubleValue = geoparams[1];
            ntxbRotation.DoubleValue = geoparams[2];
            ntxbScaleFactor.DoubleValue = geoparams[3];
            m_EPSG = (int)geoparams[4];

            int iRowIndex = FindEPSGIDRow(m_EPSG);
            if (iRowIndex == -1)
                iRowIndex = 0;
            dataGridView1.FirstDisplayedScrollingRowIndex = iRowIndex;
            dataGridView1.Rows[iRowIndex].Selected = true;
            dataGridView1.CurrentCell = dataGridView1.Rows[iRowIndex].Cells[0];
            ctrlGeoRefDWG1.GeoRefParams = geoparams;
        }

        public bool AddPolygon(int colorIndex, double[] coords)
        {
            return ctrlGeoRefDWG1.AddPolygon(colorIndex, coords);
        }

        public void ClearSourceLstPolygons()
        {
            ctrlGeoRefDWG1.ClearSourceLstPolygons();
        }

        /// <summary>
        /// Requires a current row; the grid's selected id, not m_EPSG, decides index 4.
        /// </summary>
        private void UpdateGeoparams()
        {
            m_geoparams[0] = ntxbXOffset.DoubleValue;
            m_geoparams[1] = ntxbYOffset.DoubleValue;
            m_geoparams[2] = ntxbRotation.DoubleValue;
            m_geoparams[3] = ntxbScaleFactor.DoubleValue;
            m_geoparams[4] = (int)dataGridView1.CurrentRow.Cells[1].Value;

            ctrlGeoRefDWG1.GeoRefParams = m_geoparams;
        }

        /// <summary>
        /// Builds "(x y rotation scale epsg )" with 14 decimals and a space before the closing
        /// bracket: zero offsets and rotation, scale 1 and id 1234 give "(0.00000000000000
        /// 0.00000000000000 0.00000000000000 1.00000000000000 1234 )". The current culture decides
        /// the decimal separator.
        /// </summary>
        public string GetGeoparams()
        {
            UpdateGeoparams();
            string sGeoparams = "(";
            sGeoparams += m_geoparams[0].ToString("0.00000000000000") + " ";
            sGeoparams += m_geoparams[1].ToString("0.00000000000000") + " ";
            sGeoparams += m_geoparams[2].ToString("0.00000000000000") + " ";
            sGeoparams += m_geoparams[3].ToString("0.00000000000000") + " ";
            sGeoparams += m_geoparams[4].ToString("0") + " ";
            sGeoparams += ")";
            return sGeoparams;
        }

        private void UpdatePolygon()
        {
            UpdateGeoparams();
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, true, true, true);
        }

        /// <summary>
        /// Pass-through where the caller chooses the zoom argument.
        /// </summary>
        public void ShowGeoRefPolygons(double[] geoparams, bool zoomToPolygon)
        {
            ctrlGeoRefDWG1.ShowGeoRefPolygons(geoparams, zoomToPolygon, false, true);
        }

        /// <summary>
        /// OK collects and saves the selection; Cancel clears FormAction so an earlier
        /// SelectDwgObjs is not reported.
        /// </summary>
        private void frmSelectGridDatum_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
                SetVars();
            else if (this.DialogResult == DialogResult.Cancel)
                this.FormAction = FormAction.None;
        }

        /// <summary>
        /// WGS84 rows are loaded first so the chosen id can be found; an id absent from them falls
        /// back to the first row.
        /// </summary>
        private void btnSelectWGS84CoordSist_Click(object sender, EventArgs e)
        {
            frmSelectWGS84CoordSist oFrm = new frmSelectWGS84CoordSist();
            oFrm.ShowDialog(this);
            if (oFrm.DialogResult == DialogResult.OK)
            {
                DisplayFilteredGridData("(numId >= 32601 AND numId <= 32660) OR (numId >= 32701 AND numId <= 32760)", "");
                m_geoparams[4] = oFrm.EPSGID;
                int iRowIndex = FindEPSGIDRow(oFrm.EPSGID);
                if (iRowIndex == -1)
                    iRowIndex = 0;
                SelectRow(iRowIndex);       
            }
        }

        /// <summary>
        /// Reloads every row before applying the loaded parameters so their EPSG id can be found,
        /// and mutes selection events around SetGeoRefParams so the final redraw happens once with
        /// its own flags.
        /// </summary>
        private void btnLoadGeoparams_Click(object sender, EventArgs e)
        {
            double[] geoparams = Functions.LoadGeoRefParams(this);
            if (geoparams != null)
            {
                DisplayFilteredGridData("strCountry LIKE '*'", "");
                m_enterSelChangedEvent = false;
                SetGeoRefParams(geoparams);
                ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, true, false, false);
                m_enterSelChangedEvent = true; ;
            }
        }

        /// <summary>
        /// Each box's Validated handler copies all four boxes and the current id into the array,
        /// then redraws; all return early during a reset.
        /// </summary>
        private void ntxbXOffset_Validated(object sender, EventArgs e)
        {
            if (!m_enterValidatedEvent)
                return;
            UpdateGeoparams();
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, false, false);
        }

        /// <summary>
        /// Enter moves focus through X, Y, scale and rotation in that order.
        /// </summary>
        private void ntxbXOffset_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbYOffset.Focus();
        }

        private void ntxbYOffset_Validated(object sender, EventArgs e)
        {
            if (!m_enterValidatedEvent)
                return;
            UpdateGeoparams();
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, false, false);
        }

        private void ntxbScaleFactor_Validated(object sender, EventArgs e)
        {
            if (!m_enterValidatedEvent)
                return;
            UpdateGeoparams();
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, false, false);
        }

        private void ntxbRotation_Validated(object sender, EventArgs e)
        {
            if (!m_enterValidatedEvent)
                return;
            UpdateGeoparams();
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, false, false);
        }

        private void ntxbYOffset_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbScaleFactor.Focus();
        }

        private void ntxbScaleFactor_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbRotation.Focus();
        }

        /// <summary>
        /// Collapsed width is fixed at 525; expanded width is the last width remembered by the
        /// Resize handler, 1000 at first.
        /// </summary>
        private void btnShowHideMap_Click(object sender, EventArgs e)
        {

            if (m_windowExpanded)
            {
                m_windowExpanded = false;
                lblShowHideMap.Text = Functions.GetTranslatedMessage(777, "Show map");
                btnShowHideMap.Image = Properties.Resources.boxexpand1;
                this.Width = 525;
            }
            else
            {
                m_windowExpanded = true;
                lblShowHideMap.Text = Functions.GetTranslatedMessage(776, "Hide map");
                btnShowHideMap.Image = Properties.Resources.boxcollapse;
                this.Width = m_windowWidth;
            }
        }

        /// <summary>
        /// Same toggle as the button but to a given state, for callers outside the form.
        /// </summary>
        public void ExpandForm(bool expand)
        {
            if (!expand)
            {
                m_windowExpanded = false;
                lblShowHideMap.Text = Functions.GetTranslatedMessage(777, "Show map");
                btnShowHideMap.Image = Properties.Resources.boxexpand1;
                this.Width = 525;
            }
            else
            {
                m_windowExpanded = true;
                lblShowHideMap.Text = Functions.GetTranslatedMessage(776, "Hide map");
                btnShowHideMap.Image = Properties.Resources.boxcollapse;
                this.Width = m_windowWidth;
            }
        }

        /// <summary>
        /// Maximized disables the toggle. Otherwise widths below 525 are raised to 525, and while
        /// expanded anything below 600 becomes 600 and is remembered for the next expand: expanded
        /// and dragged to 550 gives width 600 and m_windowWidth 600.
        /// </summary>
        private void frmSelectGridDatum_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Maximized)
            {
                btnShowHideMap.Enabled = false;
            }
            else
            {
                btnShowHideMap.Enabled = true;
                if (this.Width < 525)
                    this.Width = 525;
                if (m_windowExpanded)
                {
                    if (this.Width < 600)
                        this.Width = 600;
                    m_windowWidth = this.Width;
                }
            }
        }

        /// <summary>
        /// Writes the feet conversion factor into the array and redraws only when the box held a
        /// different value, then updates the box; the redraw uses the array, not the box.
        /// </summary>
        private void btnFtConversionFactor_Click(object sender, EventArgs e)
        {
            m_geoparams[3] = 0.304800609601219;
            if (ntxbScaleFactor.DoubleValue != 0.304800609601219)
                ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, true, true);
            ntxbScaleFactor.DecimalValue = (decimal)0.304800609601219;
        }

        /// <summary>
        /// Same pattern for meters with factor 1.
        /// </summary>
        private void btnMtConversionFactor_Click(object sender, EventArgs e)
        {
            m_geoparams[3] = 1.0;
            if (ntxbScaleFactor.DoubleValue != 1.0)
                ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, true, true);
            ntxbScaleFactor.DecimalValue = 1;
        }

        /// <summary>
        /// The do-not-show choice is held in memory here; SaveSettings writes it only when the
        /// dialog is accepted.
        /// </summary>
        private void frmSelectGridDatum_Shown(object sender, EventArgs e)
        {
            if (!m_dontShowMsg)
            {
                frmConfirm oFrm = new frmConfirm();
                oFrm.Title = Functions.GetTranslatedMessage(231, "CAD-Earth message");
                oFrm.Message = Functions.GetTranslatedMessage(770, "You can resize or maximize this form to view more detail. You can also select drawing objects to preview them in a map when you select a coordinate system.");
                oFrm.ShowDialog(this);
                m_dontShowMsg = oFrm.DoNotShowAgain;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "200");
        }

        /// <summary>
        /// Unlike ExpandForm(true), does nothing if already expanded.
        /// </summary>
        public void ExpandWindow()
        {
            if (!m_windowExpanded)
            {
                m_windowExpanded = true;
                lblShowHideMap.Text = Functions.GetTranslatedMessage(776, "Hide map");
                btnShowHideMap.Image = Properties.Resources.boxcollapse;
                this.Width = m_windowWidth;
            }
        }

        /// <summary>
        /// The boxes are set with validation muted, then the array is refreshed and the preview
        /// redrawn once.
        /// </summary>
        private void btnResetGeoparams_Click(object sender, EventArgs e)
        {
            m_enterValidatedEvent = false;
            ntxbXOffset.DoubleValue = 0;
            ntxbYOffset.DoubleValue = 0;
            ntxbScaleFactor.DoubleValue = 1;
            ntxbRotation.DoubleValue = 0;
            m_enterValidatedEvent = true;

            UpdateGeoparams();
            ctrlGeoRefDWG1.ShowGeoRefPolygons(m_geoparams, false, false, false);
        }

        private void ctrlGeoRefDWG1_Load(object sender, EventArgs e)
        {

        }
    }
}
