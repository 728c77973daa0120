/*
 * Four numbers are read from numeric boxes, plus an EPSG code picked through a selector dialog
 * that is reused. Accept packs them into a five-element array that callers read through
 * GeoRefParams. The code sits in m_EPSG, and only a confirmed selection sets it. Accept refuses a
 * zero code, so a caller that sees an OK result always finds a code in slot 4. Cancel, the Escape
 * key and closing the window leave the stored array as it was. A static helper uses ProjNet to
 * project a WGS84 point into UTM metres, and it does not touch any form state.
 */
using System;
using System.Windows.Forms;
using GEFUNCTIONS32;
using GMap.NET;
using ProjNet.CoordinateSystems;
using ProjNet.CoordinateSystems.Transformations;

namespace ZALBEZO
{
    /// <summary>
    /// Dialog that georeferences the drawing: X/Y offset, rotation, scale and a coordinate
    /// system (EPSG id). Accept is refused while no coordinate system is chosen. Also holds the
    /// WGS84 to UTM conversion that the georeference screens share.
    /// </summary>
    public class frmGeoRefDWG : Form
    {
        /// <summary>
        /// The code shown in lblEPSGID and copied into slot 4 of the array on Accept.
        /// </summary>
        private int m_EPSG;
        private double[] m_geoparams;
        // Created once and reused, both to pick a coordinate system and to describe it.
        private frmSelectCoordSyst m_frmSelectCoordSyst;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblXOffset;
        private NumericTextBox ntxbXOffset;
        private System.Windows.Forms.Label lblYOffset;
        private NumericTextBox ntxbYOffset;
        private System.Windows.Forms.Label lblScaleFactor;
        private NumericTextBox ntxbScaleFactor;
        private System.Windows.Forms.Label lblRotation;
        private NumericTextBox ntxbRotation;
        private System.Windows.Forms.Label lblEPSG;
        private System.Windows.Forms.Label lblEPSGID;
        private System.Windows.Forms.Label lblEPSGDesc;
        private System.Windows.Forms.Button btnSelectCoordSyst;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;

        public frmGeoRefDWG()
        {
            InitializeComponent();
            TranslateForm();
            // 0 means no coordinate system chosen yet.
            m_EPSG = 0;
            // Stays null until Accept succeeds.
            m_geoparams = null;
            m_frmSelectCoordSyst = new frmSelectCoordSyst();
        }

        /// <summary>
        /// [0] X offset, [1] Y offset, [2] rotation, [3] scale, [4] EPSG id, as at the last
        /// successful Accept; null before one. Cancel leaves it as it was.
        /// </summary>
        public double[] GeoRefParams
        {
            get { return m_geoparams; }
        }

        /// <summary>
        /// Projects a WGS84 point into the WGS84 UTM zone its longitude falls in (zone =
        /// (longitude + 180) / 6 + 1, truncated, 1 to 60). With pointHemisphere a point south of
        /// the equator gets the southern zone's northing (10,000,000 m false northing, as EPSG
        /// 327xx); without it every point gets the northern zone's (EPSG 326xx), so southern
        /// northings are negative.
        /// </summary>
        public static void WGS84toUTM(PointLatLng point, out CPointXY utmPoint, bool pointHemisphere)
        {
            // Worked example: longitude -3.7 gives 176.3 / 6 + 1 = 30.38, which truncates to zone
            // 30. Longitude 180 gives 61.17, which truncates to 61, and the clamp below pulls it
            // back to 60.
            int zone = (int)((point.Lng + 180) / 6 + 1);
            if (zone < 1)
                zone = 1;
            if (zone > 60)
                zone = 60;
            // Example: latitude -33.9 with pointHemisphere true gives north false, so a southern
            // zone is used. With pointHemisphere false, north is always true.
            bool north = !pointHemisphere || point.Lat >= 0;

            CoordinateTransformationFactory ctFactory = new CoordinateTransformationFactory();
            // A new factory and transformation are built on every call, and nothing is cached
            // between points.
            ICoordinateTransformation transformation = ctFactory.CreateFromCoordinateSystems(
                GeographicCoordinateSystem.WGS84, ProjectedCoordinateSystem.WGS84_UTM(zone, north));
            // Geographic coordinates go in as longitude, latitude.
            double[] utm = transformation.MathTransform.Transform(new double[] { point.Lng, point.Lat });
            // In the output, utm[0] is the easting and utm[1] is the northing, both in metres.
            utmPoint = new CPointXY(utm[0], utm[1]);
        }

        private void TranslateForm()
        {
            // Without the message document, the designer's English texts stay.
            if (Interface._messageDoc != null)
            {
                Text = Functions.GetTranslatedMessage(645, "Georeference parameters");
                lblXOffset.Text = Functions.GetTranslatedMessage(646, "X offset:");
                lblYOffset.Text = Functions.GetTranslatedMessage(647, "Y offset:");
                lblScaleFactor.Text = Functions.GetTranslatedMessage(648, "Scale factor:");
                lblRotation.Text = Functions.GetTranslatedMessage(650, "Rotation:");
                btnSelectCoordSyst.Text = Functions.GetTranslatedMessage(112, "Select coordinate system...");
                btnAccept.Text = Functions.GetTranslatedMessage(5, "Accept");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            }
        }

        private void btnSelectCoordSyst_Click(object sender, EventArgs e)
        {
            // Opens the selector on the current code; a cancelled selection keeps it.
            m_frmSelectCoordSyst.EPSG = m_EPSG;
            m_frmSelectCoordSyst.ShowDialog(this);
            // The selector's own DialogResult is read after ShowDialog returns. Any result other
            // than OK leaves the code and both labels unchanged.
            if (m_frmSelectCoordSyst.DialogResult == DialogResult.OK)
            {
                m_EPSG = m_frmSelectCoordSyst.EPSG;
                lblEPSGID.Text = m_EPSG.ToString();
                // The same selector instance that made the choice also supplies its description
                // text.
                lblEPSGDesc.Text = m_frmSelectCoordSyst.GetEPSGDescription(m_EPSG);
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // Zero is the constructor's marker for no choice, and the check blocks an array
            // without a code.
            if (m_EPSG == 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(724, "Please select a coordinate system before closing this form."), Functions.GetTranslatedMessage(231, "CAD-Earth message"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Rotation comes before scale in the array, the reverse of their order on screen.
            // Callers must keep this index order. The EPSG code is stored as a double.
            m_geoparams = new double[] { ntxbXOffset.DoubleValue, ntxbYOffset.DoubleValue, ntxbRotation.DoubleValue, ntxbScaleFactor.DoubleValue, m_EPSG };
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                // The selector is created in the constructor rather than through components, so
                // this form disposes it here.
                if (m_frmSelectCoordSyst != null)
                    m_frmSelectCoordSyst.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblXOffset = new System.Windows.Forms.Label();
            this.ntxbXOffset = new ZALBEZO.NumericTextBox();
            this.lblYOffset = new System.Windows.Forms.Label();
            this.ntxbYOffset = new ZALBEZO.NumericTextBox();
            this.lblScaleFactor = new System.Windows.Forms.Label();
            this.ntxbScaleFactor = new ZALBEZO.NumericTextBox();
            this.lblRotation = new System.Windows.Forms.Label();
            this.ntxbRotation = new ZALBEZO.NumericTextBox();
            this.lblEPSG = new System.Windows.Forms.Label();
            this.lblEPSGID = new System.Windows.Forms.Label();
            this.lblEPSGDesc = new System.Windows.Forms.Label();
            this.btnSelectCoordSyst = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblXOffset
            // 
            this.lblXOffset.Location = new System.Drawing.Point(20, 19);
            this.lblXOffset.Name = "lblXOffset";
            this.lblXOffset.Size = new System.Drawing.Size(120, 20);
            this.lblXOffset.TabIndex = 10;
            this.lblXOffset.Text = "X offset:";
            this.lblXOffset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ntxbXOffset
            // 
            this.ntxbXOffset.AllowNegative = true;
            this.ntxbXOffset.AllowZero = true;
            this.ntxbXOffset.DecimalPlaces = 6;
            this.ntxbXOffset.DoubleValue = 0D;
            this.ntxbXOffset.Location = new System.Drawing.Point(154, 20);
            this.ntxbXOffset.Name = "ntxbXOffset";
            this.ntxbXOffset.Size = new System.Drawing.Size(110, 20);
            this.ntxbXOffset.TabIndex = 0;
            // 
            // lblYOffset
            // 
            this.lblYOffset.Location = new System.Drawing.Point(20, 45);
            this.lblYOffset.Name = "lblYOffset";
            this.lblYOffset.Size = new System.Drawing.Size(120, 20);
            this.lblYOffset.TabIndex = 11;
            this.lblYOffset.Text = "Y offset:";
            this.lblYOffset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ntxbYOffset
            // 
            this.ntxbYOffset.AllowNegative = true;
            this.ntxbYOffset.AllowZero = true;
            this.ntxbYOffset.DecimalPlaces = 6;
            this.ntxbYOffset.DoubleValue = 0D;
            this.ntxbYOffset.Location = new System.Drawing.Point(154, 46);
            this.ntxbYOffset.Name = "ntxbYOffset";
            this.ntxbYOffset.Size = new System.Drawing.Size(110, 20);
            this.ntxbYOffset.TabIndex = 1;
            // 
            // lblScaleFactor
            // 
            this.lblScaleFactor.Location = new System.Drawing.Point(20, 71);
            this.lblScaleFactor.Name = "lblScaleFactor";
            this.lblScaleFactor.Size = new System.Drawing.Size(120, 20);
            this.lblScaleFactor.TabIndex = 12;
            this.lblScaleFactor.Text = "Scale factor:";
            this.lblScaleFactor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ntxbScaleFactor
            // 
            this.ntxbScaleFactor.AllowNegative = false;
            this.ntxbScaleFactor.AllowZero = false;
            this.ntxbScaleFactor.DecimalPlaces = 12;
            this.ntxbScaleFactor.DoubleValue = 1D;
            this.ntxbScaleFactor.Location = new System.Drawing.Point(154, 72);
            this.ntxbScaleFactor.Name = "ntxbScaleFactor";
            this.ntxbScaleFactor.Size = new System.Drawing.Size(110, 20);
            this.ntxbScaleFactor.TabIndex = 2;
            // 
            // lblRotation
            // 
            this.lblRotation.Location = new System.Drawing.Point(20, 97);
            this.lblRotation.Name = "lblRotation";
            this.lblRotation.Size = new System.Drawing.Size(120, 20);
            this.lblRotation.TabIndex = 13;
            this.lblRotation.Text = "Rotation:";
            this.lblRotation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ntxbRotation
            // 
            this.ntxbRotation.AllowNegative = true;
            this.ntxbRotation.AllowZero = true;
            this.ntxbRotation.DecimalPlaces = 12;
            this.ntxbRotation.DoubleValue = 0D;
            this.ntxbRotation.Location = new System.Drawing.Point(154, 98);
            this.ntxbRotation.Name = "ntxbRotation";
            this.ntxbRotation.Size = new System.Drawing.Size(110, 20);
            this.ntxbRotation.TabIndex = 3;
            // 
            // lblEPSG
            // 
            this.lblEPSG.Location = new System.Drawing.Point(20, 125);
            this.lblEPSG.Name = "lblEPSG";
            this.lblEPSG.Size = new System.Drawing.Size(120, 18);
            this.lblEPSG.TabIndex = 14;
            this.lblEPSG.Text = "EPSG ID:";
            this.lblEPSG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEPSGID
            // 
            this.lblEPSGID.AutoSize = true;
            this.lblEPSGID.Location = new System.Drawing.Point(156, 128);
            this.lblEPSGID.Name = "lblEPSGID";
            this.lblEPSGID.Size = new System.Drawing.Size(13, 13);
            this.lblEPSGID.TabIndex = 15;
            this.lblEPSGID.Text = "0";
            // 
            // lblEPSGDesc
            // 
            this.lblEPSGDesc.Location = new System.Drawing.Point(6, 151);
            this.lblEPSGDesc.Name = "lblEPSGDesc";
            this.lblEPSGDesc.Size = new System.Drawing.Size(289, 18);
            this.lblEPSGDesc.TabIndex = 16;
            this.lblEPSGDesc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSelectCoordSyst
            // 
            this.btnSelectCoordSyst.Location = new System.Drawing.Point(20, 178);
            this.btnSelectCoordSyst.Name = "btnSelectCoordSyst";
            this.btnSelectCoordSyst.Size = new System.Drawing.Size(265, 36);
            this.btnSelectCoordSyst.TabIndex = 4;
            this.btnSelectCoordSyst.Text = "Select coordinate system...";
            this.btnSelectCoordSyst.UseVisualStyleBackColor = true;
            this.btnSelectCoordSyst.Click += new System.EventHandler(this.btnSelectCoordSyst_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(70, 230);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 26);
            this.btnAccept.TabIndex = 5;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(160, 230);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmGeoRefDWG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(304, 270);
            this.Controls.Add(this.lblXOffset);
            this.Controls.Add(this.ntxbXOffset);
            this.Controls.Add(this.lblYOffset);
            this.Controls.Add(this.ntxbYOffset);
            this.Controls.Add(this.lblScaleFactor);
            this.Controls.Add(this.ntxbScaleFactor);
            this.Controls.Add(this.lblRotation);
            this.Controls.Add(this.ntxbRotation);
            this.Controls.Add(this.lblEPSG);
            this.Controls.Add(this.lblEPSGID);
            this.Controls.Add(this.lblEPSGDesc);
            this.Controls.Add(this.btnSelectCoordSyst);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGeoRefDWG";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Georeference parameters";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
