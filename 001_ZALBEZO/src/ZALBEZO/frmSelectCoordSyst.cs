/*
 * Lets the user pick a grid by EPSG code from lists fetched through Interface.InvokeGEMethod. The
 * constructor fills the country combo box and selects its first item. That item's
 * SelectedIndexChanged handler builds a filter expression in ApplyFilters and reloads the table in
 * DisplayFilteredGridData; the search button and Enter in the keywords box run the same path. The
 * EPSG code lives in m_EPSG and, as an int, in column 1 of each row, which FindEPSGRow, SelectRow
 * and AcceptCurrentRow rely on. Callers set EPSG after construction, once rows exist, and read it
 * back after an OK close.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace ZALBEZO
{
    /// <summary>
    /// Dialog that picks a coordinate system (grid) from the GEFUNCTIONS32 grid list, filtered by
    /// country and by keywords. Set EPSG before showing it to preselect a code; after an OK close
    /// EPSG holds the chosen one.
    /// </summary>
    public class frmSelectCoordSyst : Form
    {
        /// <summary>
        /// One combo box entry; ToString supplies the text the combo box shows, and an id of 0
        /// marks the "All Countries" entry that ApplyFilters treats as no country filter.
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

            public override string ToString()
            {
                return m_CountryName;
            }
        }

        /// <summary>
        /// Stays 0 until the EPSG setter or AcceptCurrentRow writes it, so a Cancel close leaves
        /// whatever was set before.
        /// </summary>
        private int m_EPSG;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblFilterByCountry;
        private System.Windows.Forms.ComboBox cboCountries;
        private System.Windows.Forms.Label lblFilterByKeyw;
        private System.Windows.Forms.TextBox txbSearch;
        private System.Windows.Forms.Button btnSearch;
        /// <summary>
        /// Columns are country, EPSG id and grid name; cells at index 1 hold boxed ints, so the
        /// (int) casts in FindEPSGRow and AcceptCurrentRow hold only while rows are added as
        /// DisplayFilteredGridData adds them.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvGrids;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCountry;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEPSG;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGrid;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;

        public frmSelectCoordSyst()
        {
            InitializeComponent();
            TranslateForm();
            m_EPSG = 0;

            cboCountries.Items.Add(new CountryData(Functions.GetTranslatedMessage(485, "All Countries"), 0));
            object oCountries = Interface.InvokeGEMethod("CE_GetGridCountries", null);
            if (oCountries != null)
            {
                // Name, id pairs.
                string[] sCountries = (string[])oCountries;
                // The i + 1 bound drops a trailing unpaired entry, e.g. {"A", "7", "B", "9", "C"}
                // gives two items; int.Parse throws FormatException on an id that is not a number.
                for (int i = 0; i + 1 < sCountries.Length; i += 2)
                {
                    cboCountries.Items.Add(new CountryData(sCountries[i], int.Parse(sCountries[i + 1])));
                }
            }
            // Raises SelectedIndexChanged, which loads every grid.
            cboCountries.SelectedIndex = 0;
        }

        /// <summary>
        /// Setting it selects that code's row when the current list holds it. After an OK close
        /// it is the code of the chosen row.
        /// </summary>
        public int EPSG
        {
            get { return m_EPSG; }
            set
            {
                m_EPSG = value;
                // The value is stored even when no row matches, so the getter returns it
                // unchanged; the search only covers rows of the current filter, which right after
                // construction are those of the All Countries entry.
                int rowIndex = FindEPSGRow(value);
                if (rowIndex != -1)
                    SelectRow(rowIndex);
            }
        }

        /// <summary>
        /// "Country, grid name" for the code, or "" when it is unknown or there is no
        /// GEFUNCTIONS32 object.
        /// </summary>
        public string GetEPSGDescription(int EPSGID)
        {
            // The result's ToString is returned as it comes; no form state is read, so this works
            // without showing the dialog.
            object oData = Interface.InvokeGEMethod("CE_GetEPSGDescription", new object[] { EPSGID });
            if (oData == null)
                return "";
            return oData.ToString();
        }

        private void TranslateForm()
        {
            // Without the message document, the designer's English texts stay.
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(297, "Select grid");
                lblFilterByCountry.Text = Functions.GetTranslatedMessage(298, "Filter by country");
                lblFilterByKeyw.Text = Functions.GetTranslatedMessage(773, "Filter by keywords");
                colCountry.HeaderText = Functions.GetTranslatedMessage(299, "Country or Region");
                colGrid.HeaderText = Functions.GetTranslatedMessage(300, "Grid Name");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "Accept");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            }
        }

        /// <summary>
        /// Fills the list from a flat array of (country, EPSG id, grid name) triples. A null result
        /// (no match, or no GEFUNCTIONS32 object) leaves the list empty.
        /// </summary>
        private void DisplayFilteredGridData(string filter)
        {
            // Rows are cleared first, so a failed or empty query leaves an empty table with no
            // current row, which AcceptCurrentRow then reports with a warning.
            dgvGrids.Rows.Clear();
            object oData = Interface.InvokeGEMethod("CE_FilterGridData", new object[] { filter, "" });
            if (oData == null)
                return;
            string[] sData = (string[])oData;
            // Integer division drops a trailing partial triple, e.g. 7 strings give 2 rows.
            int iCount = sData.Length / 3;
            for (int i = 0; i < iCount; i++)
            {
                // The id is kept as int; FindEPSGRow compares it as such.
                dgvGrids.Rows.Add(sData[i * 3], int.Parse(sData[i * 3 + 1]), sData[i * 3 + 2]);
            }
            // Selecting the first row makes it current, so Accept works without a click.
            if (dgvGrids.Rows.Count > 0)
                SelectRow(0);
        }

        /// <summary>
        /// The country filter and the keywords together; keywords match the grid or country name,
        /// or the EPSG id when they are a whole number.
        /// </summary>
        private void ApplyFilters()
        {
            string filter;
            CountryData cd = (CountryData)cboCountries.SelectedItem;
            // A null selection is handled like the id 0 entry and matches every country.
            if (cd == null || cd.m_CountryID == 0)
                filter = "strCountry LIKE '*'";
            else
                filter = "numCountry = " + cd.m_CountryID;

            string sKeywords = txbSearch.Text.Trim();
            if (!String.IsNullOrEmpty(sKeywords))
            {
                string sEscaped = EscapeLikeValue(sKeywords);
                string sKeywordFilter = "strGrid LIKE '*" + sEscaped + "*' OR strCountry LIKE '*" + sEscaped + "*'";
                int iOutInt;
                // TryParse runs on the trimmed, unescaped text, so a number typed with surrounding
                // spaces still matches the id.
                if (int.TryParse(sKeywords, out iOutInt))
                    sKeywordFilter += " OR numId = " + iOutInt;
                // Example: country id 34 and keywords " 25*" give (numCountry = 34) AND (strGrid
                // LIKE '*25[*]*' OR strCountry LIKE '*25[*]*'); keywords "250" would also add OR
                // numId = 250.
                filter = "(" + filter + ") AND (" + sKeywordFilter + ")";
            }
            DisplayFilteredGridData(filter);
        }

        /// <summary>
        /// Brackets the LIKE wildcards so they match literally and doubles single quotes, e.g.
        /// a*b'c becomes a[*]b''c.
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
        /// -1 when no row has the code.
        /// </summary>
        private int FindEPSGRow(int EPSGID)
        {
            for (int i = 0; i < dgvGrids.Rows.Count; i++)
            {
                // The first matching row wins; the cast assumes every cell in column 1 holds an
                // int.
                if ((int)dgvGrids.Rows[i].Cells[1].Value == EPSGID)
                    return i;
            }
            return -1;
        }

        private void SelectRow(int rowIndex)
        {
            // Scrolling first brings the row into view; setting CurrentCell is what moves
            // CurrentRow, which AcceptCurrentRow reads.
            dgvGrids.FirstDisplayedScrollingRowIndex = rowIndex;
            dgvGrids.CurrentCell = dgvGrids.Rows[rowIndex].Cells[0];
            dgvGrids.Rows[rowIndex].Selected = true;
        }

        /// <summary>
        /// Takes the current row's code and closes with OK; does nothing while no row is current.
        /// </summary>
        private void AcceptCurrentRow()
        {
            if (dgvGrids.CurrentRow == null)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(456, "Please select an option to continue."), Functions.GetTranslatedMessage(231, "CAD-Earth message"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            m_EPSG = (int)dgvGrids.CurrentRow.Cells[1].Value;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cboCountries_SelectedIndexChanged(object sender, EventArgs e)
        {
            ApplyFilters();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ApplyFilters();
        }

        private void txbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ApplyFilters();
                // Suppressing the key press keeps Enter from reaching the text box once the search
                // has run.
                e.SuppressKeyPress = true;
            }
        }

        private void dgvGrids_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row (index -1) is ignored.
            if (e.RowIndex >= 0)
                AcceptCurrentRow();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            AcceptCurrentRow();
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

        /// <summary>
        /// Handlers are wired here, so the constructor's later SelectedIndex change is what first
        /// fills the table; btnCancel also carries DialogResult.Cancel and is the form's
        /// CancelButton, so Esc closes with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFilterByCountry = new System.Windows.Forms.Label();
            this.cboCountries = new System.Windows.Forms.ComboBox();
            this.lblFilterByKeyw = new System.Windows.Forms.Label();
            this.txbSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvGrids = new System.Windows.Forms.DataGridView();
            this.colCountry = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEPSG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGrid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrids)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFilterByCountry
            // 
            this.lblFilterByCountry.Location = new System.Drawing.Point(12, 15);
            this.lblFilterByCountry.Name = "lblFilterByCountry";
            this.lblFilterByCountry.Size = new System.Drawing.Size(120, 18);
            this.lblFilterByCountry.TabIndex = 10;
            this.lblFilterByCountry.Text = "Filter by country";
            this.lblFilterByCountry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCountries
            // 
            this.cboCountries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCountries.Location = new System.Drawing.Point(140, 14);
            this.cboCountries.Name = "cboCountries";
            this.cboCountries.Size = new System.Drawing.Size(300, 21);
            this.cboCountries.TabIndex = 0;
            this.cboCountries.SelectedIndexChanged += new System.EventHandler(this.cboCountries_SelectedIndexChanged);
            // 
            // lblFilterByKeyw
            // 
            this.lblFilterByKeyw.Location = new System.Drawing.Point(12, 44);
            this.lblFilterByKeyw.Name = "lblFilterByKeyw";
            this.lblFilterByKeyw.Size = new System.Drawing.Size(120, 18);
            this.lblFilterByKeyw.TabIndex = 11;
            this.lblFilterByKeyw.Text = "Filter by keywords";
            this.lblFilterByKeyw.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txbSearch
            // 
            this.txbSearch.Location = new System.Drawing.Point(140, 43);
            this.txbSearch.Name = "txbSearch";
            this.txbSearch.Size = new System.Drawing.Size(266, 20);
            this.txbSearch.TabIndex = 1;
            this.txbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txbSearch_KeyDown);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::ZALBEZO.Properties.Resources.search;
            this.btnSearch.Location = new System.Drawing.Point(412, 41);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(28, 24);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvGrids
            // 
            this.dgvGrids.AllowUserToAddRows = false;
            this.dgvGrids.AllowUserToDeleteRows = false;
            this.dgvGrids.AllowUserToResizeRows = false;
            this.dgvGrids.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvGrids.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGrids.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCountry,
            this.colEPSG,
            this.colGrid});
            this.dgvGrids.Location = new System.Drawing.Point(12, 74);
            this.dgvGrids.MultiSelect = false;
            this.dgvGrids.Name = "dgvGrids";
            this.dgvGrids.ReadOnly = true;
            this.dgvGrids.RowHeadersVisible = false;
            this.dgvGrids.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGrids.Size = new System.Drawing.Size(428, 300);
            this.dgvGrids.TabIndex = 3;
            this.dgvGrids.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGrids_CellDoubleClick);
            // 
            // colCountry
            // 
            this.colCountry.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCountry.FillWeight = 30F;
            this.colCountry.HeaderText = "Country or Region";
            this.colCountry.Name = "colCountry";
            this.colCountry.ReadOnly = true;
            // 
            // colEPSG
            // 
            this.colEPSG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEPSG.FillWeight = 12F;
            this.colEPSG.HeaderText = "EPSG";
            this.colEPSG.Name = "colEPSG";
            this.colEPSG.ReadOnly = true;
            // 
            // colGrid
            // 
            this.colGrid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colGrid.FillWeight = 58F;
            this.colGrid.HeaderText = "Grid Name";
            this.colGrid.Name = "colGrid";
            this.colGrid.ReadOnly = true;
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.Location = new System.Drawing.Point(284, 384);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 26);
            this.btnAccept.TabIndex = 4;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(365, 384);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSelectCoordSyst
            // 
            // No AcceptButton: Enter in the keywords box runs the search.
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(452, 420);
            this.Controls.Add(this.lblFilterByCountry);
            this.Controls.Add(this.cboCountries);
            this.Controls.Add(this.lblFilterByKeyw);
            this.Controls.Add(this.txbSearch);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.dgvGrids);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(468, 300);
            this.Name = "frmSelectCoordSyst";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select grid";
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrids)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
