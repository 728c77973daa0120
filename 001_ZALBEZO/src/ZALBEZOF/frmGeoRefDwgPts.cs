/*
 * Collects two drawing points (X/Y) and the latitude and longitude of each in degrees, minutes and
 * seconds with a hemisphere choice, then derives the scale, rotation and origin that carry drawing
 * coordinates onto UTM coordinates, plus a zone code. The pick buttons only record the wanted
 * point in FormAction and hide the form, and SetFirstPtCoords and SetSecondPtCoords are the public
 * way to fill the X/Y boxes. The Validated handlers split decimal entries into degrees, minutes
 * and seconds as the user types. Accept and the save button both run GetGeoParams, which rebuilds
 * m_geoparams; only Accept also builds LispString and closes the form.
 */
using System;
using System.Windows.Forms;
using GMap.NET;
using GEFUNCTIONS32;

namespace ZALBEZO
{
    public partial class frmGeoRefDwgPts : Form
    {

        /// <summary>
        /// Inicializa una nueva instancia de la clase frmGeoRefDwgPts.
        /// </summary>
        public frmGeoRefDwgPts()
        {
            // InitializeComponent has to run first, because TranslateForm overwrites texts and
            // combo items that it creates.
            InitializeComponent();
            TranslateForm ();
            // GeoParams stays null and LispString empty until GetGeoParams succeeds and Accept
            // builds the list.
            m_geoparams = null;
            m_lispStr = "";
        }

        /// <summary>
        /// Holds five values in this order: origin X, origin Y, rotation angle, scale and zone
        /// code. Only GetGeoParams writes it.
        /// </summary>
        private double[] m_geoparams;    
        /// <summary>
        /// Parenthesised, space-separated list of the five parameters, built only by a successful
        /// Accept.
        /// </summary>
        private string m_lispStr;       
        private void btnPickFirstPt_Click(object sender, EventArgs e)
        {
            // The form is hidden, not closed, so the values already typed stay in the boxes while
            // a point is picked.
            FormAction = FormAction.SelectFirstPt;
            this.Visible = false;
        }

        private void btnPickSecondPt_Click(object sender, EventArgs e)
        {
            FormAction = FormAction.SelectSecondPt;
            this.Visible = false;
        }

        private void TranslateForm()
        {
            // With no message document loaded, the English texts set by the designer are kept.
            if (Interface._messageDoc == null)
                return;

            this.Text = Functions.GetTranslatedMessage (673, "Georeference drawing selecting two points");
            this.grpFirstPt.Text = Functions.GetTranslatedMessage(666, "First point");
            this.grpSecondPt.Text = Functions.GetTranslatedMessage (667, "Second point");
            this.lblPickFirstPt.Text = Functions.GetTranslatedMessage(668, "Pick first point");            
            this.lblPickSecondPt.Text = Functions.GetTranslatedMessage(669, "Pick first second");
            this.lblLngFirstPt.Text = Functions.GetTranslatedMessage(670, "Longitude");
            this.lblLngSecondPt.Text = Functions.GetTranslatedMessage(670, "Longitude");
            this.lblLatFirstPt.Text = Functions.GetTranslatedMessage(671, "Latitude");
            this.lblLatSecondPt.Text = Functions.GetTranslatedMessage(671, "Latitude");

            // Index 0 must stay East/North and index 1 West/South, because GetGeoParams negates a
            // coordinate whenever SelectedIndex is 1.
            this.cboWEFirstPt.Items[0] = Functions.GetTranslatedMessage(324, "E");
            this.cboWEFirstPt.Items[1] = Functions.GetTranslatedMessage(323, "W");
            this.cboWESecondPt.Items[0] = Functions.GetTranslatedMessage(324, "E");
            this.cboWESecondPt.Items[1] = Functions.GetTranslatedMessage(323, "W");

            this.cboNSFirstPt.Items[0] = Functions.GetTranslatedMessage(674, "N");
            this.cboNSFirstPt.Items[1] = Functions.GetTranslatedMessage(675, "S");
            this.cboNSSecondPt.Items[0] = Functions.GetTranslatedMessage(674, "N");       
            this.cboNSSecondPt.Items[1] = Functions.GetTranslatedMessage(675, "S");

            this.btnAccept.Text = Functions.GetTranslatedMessage(5, "");
            this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
            this.btnHelp.Text = Functions.GetTranslatedMessage(8, "");
            this.btnSaveGeoRefParams.Text = Functions.GetTranslatedMessage(660, "Save georeference parameters to file...");
        }

        /// <summary>
        /// Splits a fractional degree entry into whole degrees, minutes and seconds and moves the
        /// sign into the hemisphere combo. Example: -3.5125 gives minutes 0.5125*60 = 30.75, so 30,
        /// and seconds 0.75*60 = 45; degrees becomes -3, and the negative branch then sets the
        /// combo to index 1 and degrees to 3.
        /// </summary>
        private void ValidateDegrees(NumericTextBox ntxbDegrees, NumericTextBox ntxbMinutes,
            NumericTextBox ntxbSeconds, ComboBox cboNSWE)
        {
            //Degrees
            if (ntxbDegrees.DoubleValue != (int)ntxbDegrees.DoubleValue)
            {
                double dblMinAux = (Math.Abs(ntxbDegrees.DoubleValue) -
                    (int)(Math.Abs(ntxbDegrees.DoubleValue))) * 60;
                double dblSecAux = (dblMinAux - (int)dblMinAux) * 60;
                ntxbDegrees.IntValue = (int)ntxbDegrees.DoubleValue;
                ntxbMinutes.IntValue = (int)dblMinAux;
                ntxbSeconds.DoubleValue = dblSecAux;
            }
            // At 180 degrees the minute and second boxes are zeroed and capped at 0, so the total
            // cannot pass 180; any other value allows up to just under 60.
            if (Math.Abs(ntxbDegrees.IntValue) == 180)
            {
                ntxbMinutes.IntValue = 0;
                ntxbSeconds.DoubleValue = 0;
                ntxbMinutes.MaxValue = 0;
                ntxbSeconds.MaxValue = 0;
            }
            else
            {
                ntxbMinutes.MaxValue = 59.99999999999m;
                ntxbSeconds.MaxValue = 59.99999999999m;
            }
            // Only a negative value changes the combo; a positive entry leaves the earlier
            // hemisphere choice as it was.
            if (ntxbDegrees.DoubleValue < 0)
            {
                cboNSWE.SelectedIndex = 1;
                ntxbDegrees.DoubleValue *= -1;
            }
        }

        /// <summary>
        /// Example: 12.25 minutes becomes 12 minutes and 15 seconds. Whatever the seconds box held
        /// before is replaced.
        /// </summary>
        private void ValidateMinutes(NumericTextBox ntxbMinutes, NumericTextBox ntxbSeconds)
        {
            //Minutes
            if (ntxbMinutes.DoubleValue != (int)ntxbMinutes.DoubleValue)
            {
                double dblSecAux = (ntxbMinutes.DoubleValue -
                    (int)(ntxbMinutes.DoubleValue)) * 60;
                ntxbMinutes.IntValue = (int)ntxbMinutes.DoubleValue;
                ntxbSeconds.DoubleValue = dblSecAux;
            }
        }

        /// <summary>
        /// Degree boxes go through ValidateDegrees with their own hemisphere combo and minute boxes
        /// through ValidateMinutes. The seconds boxes have no Validated handler.
        /// </summary>
        private void ntxbLngDegFirstPt_Validated(object sender, EventArgs e)
        {
            ValidateDegrees(ntxbLngDegFirstPt, ntxbLngMinFirstPt, ntxbLngSecFirstPt,
                cboWEFirstPt);
        }

        private void ntxbLatDegFirstPt_Validated(object sender, EventArgs e)
        {
            ValidateDegrees(ntxbLatDegFirstPt, ntxbLatMinFirstPt, ntxbLatSecFirstPt,
                cboNSFirstPt);
        }

        private void ntxbLngMinFirstPt_Validated(object sender, EventArgs e)
        {
            ValidateMinutes(ntxbLngMinFirstPt, ntxbLngSecFirstPt);
        }

        private void ntxbLatMinFirstPt_Validated(object sender, EventArgs e)
        {
            ValidateMinutes(ntxbLatMinFirstPt, ntxbLatSecFirstPt);
        }

        private void ntxbLngDegSecondPt_Validated(object sender, EventArgs e)
        {
            ValidateDegrees(ntxbLngDegSecondPt, ntxbLngMinSecondPt, ntxbLngSecSecondPt,
                cboWESecondPt);
        }

        private void ntxbLatDegSecondPt_Validated(object sender, EventArgs e)
        {
            ValidateDegrees(ntxbLatDegSecondPt, ntxbLatMinSecondPt, ntxbLatSecSecondPt,
                cboNSSecondPt);
        }

        private void ntxbLngMinSecondPt_Validated(object sender, EventArgs e)
        {
            ValidateMinutes(ntxbLngMinSecondPt, ntxbLngSecSecondPt);
        }

        private void ntxbLatMinSecondPt_Validated(object sender, EventArgs e)
        {
            ValidateMinutes(ntxbLatMinSecondPt, ntxbLatSecSecondPt);
        }

        private void ntxbLngDegFirstPt_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbLngMinFirstPt.Focus();
        }

        private void ntxbLngMinFirstPt_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbLngSecFirstPt.Focus();
        }

        /// <summary>
        /// The Enter chain runs X, Y, latitude, then longitude within a point. From the first
        /// point's longitude seconds it jumps to the second point's latitude degrees.
        /// </summary>
        private void ntxbLngSecFirstPt_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbLatDegSecondPt.Focus();
        }

        private void ntxbLatDegFirstPt_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbLatMinFirstPt.Focus();
        }

        private void ntxbLatMinFirstPt_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbLatSecFirstPt.Focus();
        }

        private void ntxbLatSecFirstPt_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbLngDegFirstPt.Focus();
        }

        private void ntxbLatDegSecondPt_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbLatMinSecondPt.Focus();
        }

        private void ntxbLatMinSecondPt_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbLatSecSecondPt.Focus();
        }

        private void ntxbLatSecSecondPt_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbLngDegSecondPt.Focus();
        }

        private void ntxbLngDegSecondPt_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbLngMinSecondPt.Focus();
        }

        private void ntxbLngMinSecondPt_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbLngSecSecondPt.Focus();
        }

        private void ntxbLngSecSecondPt_EnterKeyPressed(object sender, EventArgs e)
        {
            // The last field of the chain hands focus to Accept.
            btnAccept.Focus();
        }

        /// <summary>
        /// Sets the drawing coordinates of the first point; SetSecondPtCoords does the same for the
        /// second.
        /// </summary>
        public void SetFirstPtCoords(double x, double y)
        {
            ntxbXFirstPt.DoubleValue = x;
            ntxbYFirstPt.DoubleValue = y;
        }

        public void SetSecondPtCoords(double x, double y)
        {
            ntxbXSecondPt.DoubleValue = x;
            ntxbYSecondPt.DoubleValue = y;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // If GetGeoParams fails, it has already shown a warning and the form stays open for
            // correction.
            if (GetGeoParams())
            {
                DialogResult = DialogResult.OK;
                FormAction = FormAction.None;

                // The four real values get 14 decimals and the zone code none. Example result: "(x
                // y angle scale 32630 )", with a space before the closing parenthesis.
                m_lispStr = "(";
                m_lispStr = m_lispStr + m_geoparams[0].ToString("0.00000000000000") + " ";
                m_lispStr = m_lispStr + m_geoparams[1].ToString("0.00000000000000") + " ";
                m_lispStr = m_lispStr + m_geoparams[2].ToString("0.00000000000000") + " ";
                m_lispStr = m_lispStr + m_geoparams[3].ToString("0.00000000000000") + " ";
                m_lispStr = m_lispStr + m_geoparams[4].ToString("0") + " ";                
                m_lispStr += ")";

                Close();
            }
        }

        /// <summary>
        /// Obtiene los parámetros de georeferenciado.
        /// </summary>
        /// <returns>True si son correctos y false si son incorrectos</returns>
        private bool GetGeoParams()
        {
            CPointXY cpxyFirstPt = new CPointXY(ntxbXFirstPt.DoubleValue, ntxbYFirstPt.DoubleValue);
            CPointXY cpxySecondPt = new CPointXY(ntxbXSecondPt.DoubleValue, ntxbYSecondPt.DoubleValue);
            // Rejects two drawing points that compare equal, since their distance would be the
            // divisor of the scale below.
            if (cpxyFirstPt == cpxySecondPt)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(676,
                    "First and second point must have different coordinates."),
                       "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Converts D/M/S to signed decimal degrees. Example: 3°30'45" gives 3 + 30/60 +
            // 45/3600 = 3.5125, negated when West is chosen. Longitude becomes X and latitude Y.
            double dblFirstWGS84X = Math.Abs(ntxbLngDegFirstPt.DoubleValue) + (ntxbLngMinFirstPt.DoubleValue / 60)
            + (ntxbLngSecFirstPt.DoubleValue / 3600);
            if (cboWEFirstPt.SelectedIndex == 1)
                dblFirstWGS84X *= -1;
            double dblFirstWGS84Y = Math.Abs(ntxbLatDegFirstPt.DoubleValue) + (ntxbLatMinFirstPt.DoubleValue / 60)
                + (ntxbLatSecFirstPt.DoubleValue / 3600);
            if (cboNSFirstPt.SelectedIndex == 1)
                dblFirstWGS84Y *= -1;
            double dblSecondWGS84X = Math.Abs(ntxbLngDegSecondPt.DoubleValue) + (ntxbLngMinSecondPt.DoubleValue / 60)
            + (ntxbLngSecSecondPt.DoubleValue / 3600);
            if (cboWESecondPt.SelectedIndex == 1)
                dblSecondWGS84X *= -1;
            double dblSecondWGS84Y = Math.Abs(ntxbLatDegSecondPt.DoubleValue) + (ntxbLatMinSecondPt.DoubleValue / 60)
                + (ntxbLatSecSecondPt.DoubleValue / 3600);
            if (cboNSSecondPt.SelectedIndex == 1)
                dblSecondWGS84Y *= -1;

            if (dblFirstWGS84X == dblSecondWGS84X && dblFirstWGS84Y == dblSecondWGS84Y)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(677, 
                    "First and second point must have different latitude and longitude values."),
                       "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            CPointXY cpxyFirstUTM;
            // PointLatLng takes latitude first, so the Y value is passed before X.
            frmGeoRefDWG.WGS84toUTM (new PointLatLng (dblFirstWGS84Y, dblFirstWGS84X),
                out cpxyFirstUTM, true);
            CPointXY cpxySecondUTM;
            frmGeoRefDWG.WGS84toUTM (new PointLatLng (dblSecondWGS84Y, dblSecondWGS84X),
                out cpxySecondUTM, true);
            // cvx1 is the drawing span and cvx2 the UTM span. Scale is their length ratio, e.g.
            // 100 drawing units against 200 m gives 2, and the angle is the rotation from cvx1 to
            // cvx2.
            CVectorXY cvx1 = cpxySecondPt - cpxyFirstPt;
            CVectorXY cvx2 = cpxySecondUTM - cpxyFirstUTM;
            double dblScale = cvx2.Length / cvx1.Length;
            double dblAngle = cvx1.DeltaTo (cvx2);
            // Computes where the drawing origin lands in UTM: -P1 is scaled, rotated and added to
            // the first UTM point. Mapping any drawing point P as origin plus rotated, scaled P
            // then gives back the first UTM point for P1.
            CVectorXY cvxTraslation = cpxyFirstPt.AsVector ();
            cvxTraslation.Invert ();
            cvxTraslation *= dblScale;
            CPointXY cpxyGeoRefOrigin = cpxyFirstUTM + cvxTraslation.Rotate (dblAngle);

            // The zone comes from the mean longitude. Example: -3.5 and -3.7 give a mean of -3.6,
            // and (-3.6 + 180)/6 + 1 = 30.4 truncates to 30.
            int i = (int)(((dblFirstWGS84X + dblSecondWGS84X) / 2 + 180) / 6 + 1);
            // A mean latitude above 0 selects the 32600 series and any other value the 32700
            // series, matching the EPSG numbering of WGS 84 UTM north and south zones, e.g. 32630.
            int j = ((dblFirstWGS84Y + dblSecondWGS84Y) / 2) > 0 ? 1 : -1;
            int w;
            if (j == 1)
            {
                w = i + 32600;
            }
            else {
                w = i + 32700;
            }

            // A new array is built on every call, so an array read earlier through GeoParams is
            // left unchanged.
            m_geoparams = new double[5];
            m_geoparams[0] = cpxyGeoRefOrigin.X;
            m_geoparams[1] = cpxyGeoRefOrigin.Y;
            m_geoparams[2] = dblAngle;
            m_geoparams[3] = dblScale;
            m_geoparams[4] = w;

            return true;
        }

        private void ntxbXFirstPt_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbYFirstPt.Focus();
        }

        private void ntxbYFirstPt_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbLatDegFirstPt.Focus();
        }

        private void ntxbXSecondPt_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbYSecondPt.Focus();
        }

        private void ntxbYSecondPt_EnterKeyPressed(object sender, EventArgs e)
        {
            ntxbLatDegSecondPt.Focus();
        }

        private void frmGeoRefPts_Load(object sender, EventArgs e)
        {
            // Selecting index 0 (East, North) ensures SelectedIndex is never -1 when GetGeoParams
            // reads the combos.
            cboWEFirstPt.SelectedIndex = 0;
            cboWESecondPt.SelectedIndex = 0;
            cboNSFirstPt.SelectedIndex = 0;
            cboNSSecondPt.SelectedIndex = 0;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // FormAction is reset so a pending pick request does not survive the cancel.
            FormAction = FormAction.None;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens topic 240 from the help file named by the shared help provider.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "240");
        }

        private void btnSaveGeoRefParams_Click(object sender, EventArgs e)
        {
            // Runs the same computation as Accept and refreshes GeoParams, but leaves LispString,
            // DialogResult and the open form as they were.
            if (GetGeoParams())
            {
                Functions.SaveGeoRefParams(m_geoparams, this);
            }
        }

        /// <summary>
        /// Set to a pick request by the pick buttons and reset to None by Accept and Cancel.
        /// </summary>
        public FormAction FormAction
        {
            get;
            set;
        }
        
        /// <summary>
        /// Obtiene los parámetros de georeferenciado.
        /// </summary>
        public double[] GeoParams
        {
            // Returns null until GetGeoParams has succeeded at least once.
            get { return m_geoparams; }
        }

        /// <summary>
        /// Obtiene la lista de valores para generar el LISP de georeferenciación.
        /// </summary>
        public string LispString
        {
            // Returns an empty string until Accept has succeeded.
            get { return m_lispStr; }
        }

        private void lblPickSecondPt_Click(object sender, EventArgs e)
        {

        }
    }
}
