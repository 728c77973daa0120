/*
 * Edits the options for a slope analysis: an ordered set of slope-percentage bands with colors
 * shown on rangeBar1, plus legend color, layer, text styles and area-label formatting. The
 * constructor fills the layer and style lists and translates captions. RestoreSettings then loads
 * saved values from AppConfig.cfg, or falls back to SetDefaultRanges. Navigation, add, delete,
 * color and interval edits change rangeBar1 and then go through UpdateNextPrevButtonsRangeInfo,
 * which refreshes the button states and the fields for the selected band. On Accept the settings
 * are written back, and LispString is built as a nested list in which band bounds become angles in
 * radians, for the caller to read after the dialog returns OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ns1;
using AMS.Profile;

namespace ZALBEZOF
{
	/// <summary>
	/// Summary description for frmSlopeAnalysisOptions.
	/// </summary>
	public class frmSlopeAnalysisOptions : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnHelp;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
      /// <summary>
      /// Stays empty unless Accept is clicked, because btnAccept_Click is the only code that
      /// appends to it. The caller should therefore read LispString only when the dialog result is
      /// OK.
      /// </summary>
      private string _lispString = "";

		public frmSlopeAnalysisOptions(string[] layers, string[] textStyles, string currentLayer, string currentStyle) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Translation runs before RestoreSettings, so saved values such as the area suffix
			// replace the translated default text whenever the settings file loads.
			TranslateForm();
         foreach ( string layer in layers ) {
            cboLegendLayer.Items.Add ( layer );
         }
         // The caller's current layer and style are only starting choices; RestoreSettings
         // overwrites them when saved values parse.
         cboLegendLayer.Text = currentLayer;
         foreach ( string textStyle in textStyles ) {
            cboLegendTextStyle.Items.Add ( textStyle );
            cboLegendCaptionTxStyle.Items.Add ( textStyle );
         }
         cboLegendTextStyle.Text = currentStyle;
         cboLegendCaptionTxStyle.Text = currentStyle;
         RestoreSettings();
		}

      /// <summary>
      /// Builds five bounded 10% bands from 0 to 50, each with a different color as ExistingColor
      /// expects. It then adds a final gray band through InsertLastRange, which is the band shown
      /// as "More than ...". Selecting the first band and refreshing leaves the form in the same
      /// state that a successful restore ends in.
      /// </summary>
      private void SetDefaultRanges() {
			RangeObject ro = new RangeObject ( 0.0, 10.0 );
			ro.RangeColor = Color.Red;
			rangeBar1.Items.Add ( ro );
			
			ro = new RangeObject ( 10.0, 20.0 );
			ro.RangeColor = Color.Yellow;
			rangeBar1.Items.Add ( ro );
			
			ro = new RangeObject ( 20.0, 30.0 );
			ro.RangeColor = Color.Green;
			rangeBar1.Items.Add ( ro );
			 
			ro = new RangeObject ( 30.0, 40.0 );
			ro.RangeColor = Color.Cyan;
			rangeBar1.Items.Add ( ro );
			
			ro = new RangeObject ( 40.0, 50.0 );
			ro.RangeColor = Color.Blue;
			rangeBar1.Items.Add ( ro );
			
			rangeBar1.InsertLastRange ( Color.Gray );
			
			rangeBar1.SelectedIndex = 0;
			UpdateNextPrevButtonsRangeInfo();
      }

      /// <summary>
      /// Read by the caller after the dialog closes; btnAccept_Click defines its layout.
      /// </summary>
      public string LispString {
         get { return _lispString; }
      }

      private void frmSlopeAnalysisOptions_Load(object sender, System.EventArgs e){
         
		}

		/// <summary>
		/// The guard keeps the selection at zero or above. Nothing is refreshed here; that work is
		/// left to rangeBar1_RangeSelectedIndexChanged.
		/// </summary>
		private void btnPreviousRange_Click(object sender, System.EventArgs e){
			if ( rangeBar1.SelectedIndex > 0 ) {
			   	rangeBar1.SelectedIndex -= 1;
			}
		}

		/// <summary>
		/// Like the previous-band handler, this leaves refreshing to the selection-changed handler.
		/// </summary>
		private void btnNextRange_Click(object sender, System.EventArgs e){
			if ( rangeBar1.SelectedIndex < rangeBar1.Items.Count ) {
	   		rangeBar1.SelectedIndex += 1;
			}
		}
		
		/// <summary>
		/// Sets the arrow buttons from the selected index and band count, then shows the selected
		/// band's values. With a single band both arrows are off; at index 0 only Next is on; on
		/// the last band only Previous is on. For example, with three bands and index 1 selected,
		/// both arrows are on.
		/// </summary>
		private void UpdateNextPrevButtonsRangeInfo() {
			if ( rangeBar1.Items.Count == 1 ) {
				btnPreviousRange.Enabled = false;
				btnNextRange.Enabled = false;
			}else if ( rangeBar1.SelectedIndex == 0 ) {
		   		btnPreviousRange.Enabled = false;
		   		btnNextRange.Enabled = true;
			}else if ( rangeBar1.SelectedIndex == rangeBar1.Items.Count - 1 ) {
				btnPreviousRange.Enabled = true;
				btnNextRange.Enabled = false;
			}else{
				btnPreviousRange.Enabled = true;
				btnNextRange.Enabled = true;
			}

			// Delete needs at least three bands and a selection other than the last, so one
			// bounded band and the last band always remain. For example, with three bands and
			// index 2 selected, Delete is off.
			if ( rangeBar1.SelectedIndex != rangeBar1.Items.Count - 1 && rangeBar1.Items.Count >= 3 ) {
				btnDeleteRange.Enabled = true;
			}else{
				btnDeleteRange.Enabled = false;
			}
			
			// Add is off while the last band is selected.
			if ( rangeBar1.SelectedIndex == rangeBar1.Items.Count - 1 ) {
				btnAddRange.Enabled = false;
			}else{
				btnAddRange.Enabled = true;			
			}
			
			UpdateRangeIntervalInfo ( rangeBar1.SelectedIndex );
		}
		
		/// <summary>
		/// The last band shows only a "More than" label built from its start, so a start of 50
		/// reads "More than 50.0%". Other bands show "start% -", an editable end, and an interval
		/// of End - Start; a band from 20 to 35 shows "20.0% -", 35 and 15. The index argument
		/// chooses the layout, while the band data always comes from SelectedIndex. The call in
		/// UpdateNextPrevButtonsRangeInfo passes SelectedIndex.
		/// </summary>
		private void UpdateRangeIntervalInfo ( int index ) {
			// A selected index of -1, the designer's initial value, means there is no band to
			// show.
			if ( rangeBar1.SelectedIndex < 0 )
				return;
				
			RangeObject ro = rangeBar1.Items[rangeBar1.SelectedIndex];
			
			if ( index == rangeBar1.Items.Count - 1 ) {
				lblIntervalStart.Visible = false;
				ntxbRangeEnd.Visible = false;
				lblIntervalEndPercentSign.Visible = false;
				lblInterval.Visible = false;
				ntxbRangeInterval.Visible = false;
				lblIntervalPercentSign.Visible = false;
				lblMoreThan.Visible = true;
               lblMoreThan.Text = Functions.GetTranslatedMessage ( 492, "More than" ) + " "  + ro.Start.ToString ( "0.0", Interface._cInfoEnUS ) + "%";
            }else{
				lblIntervalStart.Visible = true;
				ntxbRangeEnd.Visible = true;
				lblIntervalEndPercentSign.Visible = true;
				lblInterval.Visible = true;
				ntxbRangeInterval.Visible = true;
				lblIntervalPercentSign.Visible = true;
				lblMoreThan.Visible = false;
               lblIntervalStart.Text = ro.Start.ToString( "0.0", Interface._cInfoEnUS ) + "% -";
				ntxbRangeEnd.DoubleValue = ro.End;
				ntxbRangeInterval.DoubleValue = ro.End - ro.Start;
			}
			pboxRangeColor.BackColor = ro.RangeColor;
		}

		/// <summary>
		/// The one place where a selection change refreshes the buttons and the interval fields.
		/// </summary>
		private void rangeBar1_RangeSelectedIndexChanged(object sender, System.EventArgs e) {
			UpdateNextPrevButtonsRangeInfo();
		}

		/// <summary>
		/// Both the count and the selection change on removal, so the button states must be
		/// recomputed.
		/// </summary>
		private void btnDeleteRange_Click(object sender, System.EventArgs e) {
			rangeBar1.RemoveSelectedRange();
			UpdateNextPrevButtonsRangeInfo();
		}

		/// <summary>
		/// Opens a modal frmAddSlopeRange. Only when it returns OK are its interval and color
		/// passed to rangeBar1 for the selected position, followed by a refresh.
		/// </summary>
		private void btnAddRange_Click(object sender, System.EventArgs e) {
			frmAddSlopeRange fadd = new frmAddSlopeRange();
			fadd.ShowDialog ( (IWin32Window)this );
			if ( fadd.DialogResult == DialogResult.OK ) {
				rangeBar1.InsertSelectedRange ( fadd.NewRangeInterval, fadd.NewRangeColor );
				UpdateNextPrevButtonsRangeInfo();
			}
		}

		/// <summary>
		/// Returns true as soon as any band uses newColor, skipping the selected band when
		/// excludeSelectedRange is set. Color.Equals also compares how a color was created, so
		/// Color.Red and Color.FromArgb(255, 0, 0) count as different.
		/// </summary>
		public bool ExistingColor ( Color newColor, bool excludeSelectedRange ) {
			for ( int i = 0; i < rangeBar1.Items.Count; i++ ) {
				if ( excludeSelectedRange && i== rangeBar1.SelectedIndex ) {
					continue;
				}
				if ( rangeBar1.Items[i].RangeColor.Equals ( newColor ) ) {
					return true;
				}
			}
			return false;
			
		}
		
		/// <summary>
		/// Lets the user choose a new color for the selected band and rejects, with a warning, a
		/// color that another band already uses. The selected band is left out of that check, so
		/// picking its own color again passes. An accepted color updates the preview box and the
		/// band, and then the bar is redrawn.
		/// </summary>
		private void btnDefineRangeColor_Click(object sender, System.EventArgs e) {
			ColorDialog cd = new ColorDialog();
			DialogResult ret = cd.ShowDialog ( (IWin32Window)this );
			if ( ret == DialogResult.OK ) {
				if ( cd.Color.Equals ( pboxRangeColor ) ) {
					return;
				}else if ( ExistingColor ( cd.Color, true ) ) {
					MessageBox.Show ( (IWin32Window)this, Functions.GetTranslatedMessage ( 345, "Selected color is already assigned to another range. Please select another color.") , "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Warning  );
					return;
				}
				pboxRangeColor.BackColor = cd.Color;
				rangeBar1.Items[rangeBar1.SelectedIndex].RangeColor = cd.Color;
				rangeBar1.UpdateRangeBar();
			}
		}

		/// <summary>
		/// After the end passes validation, the interval is recomputed from the band start and
		/// given to the bar. For example, start 20 and end 35 give an interval of 15.
		/// </summary>
		private void ntxbRangeEnd_Validated(object sender, System.EventArgs e) {
			RangeObject ro = rangeBar1.Items[rangeBar1.SelectedIndex];
			ntxbRangeInterval.DoubleValue = ntxbRangeEnd.DoubleValue - ro.Start;
			rangeBar1.ModifySelectedRangeInterval ( ntxbRangeInterval.DoubleValue );
		}

		/// <summary>
		/// Mirrors the end handler: end = start + interval, so start 20 and interval 5 give an end
		/// of 25, and the bar receives the same interval.
		/// </summary>
		private void ntxbRangeInterval_Validated(object sender, System.EventArgs e) {
			RangeObject ro = rangeBar1.Items[rangeBar1.SelectedIndex];
			ntxbRangeEnd.DoubleValue = ro.Start + ntxbRangeInterval.DoubleValue;
			rangeBar1.ModifySelectedRangeInterval ( ntxbRangeInterval.DoubleValue );
		}

		/// <summary>
		/// Builds the result as one list holding, in order: the legend color as (index R G B), the
		/// quoted layer, the text size, the text color and quoted style, the caption color and
		/// quoted style, the quoted area suffix, the conversion factor, the decimal places as an
		/// integer, and finally the list of bands.
		/// </summary>
		private void btnAccept_Click(object sender, System.EventArgs e) {
			_lispString += "(";
         _lispString = _lispString + "(" + this.cboLegendColor.ColorIndex + " " + this.cboLegendColor.AcColor.R + " " + 
            this.cboLegendColor.AcColor.G + " " + this.cboLegendColor.AcColor.B + ")";
         _lispString += " \"" + this.cboLegendLayer.Text + "\"";
         _lispString += " " + this.ntxbLegendTextSize.DoubleValue;
         _lispString += " (" + this.cboLegendTxColor.ColorIndex + " " + this.cboLegendTxColor.AcColor.R + " " + this.cboLegendTxColor.AcColor.G + " "  +
            this.cboLegendTxColor.AcColor.B + ")";
         _lispString += " \"" + this.cboLegendTextStyle.Text + "\"";
         _lispString += " (" + this.cboLegendCaptionTxColor.ColorIndex  + " " + this.cboLegendCaptionTxColor.AcColor.R  + " " 
            + this.cboLegendCaptionTxColor.AcColor.G  + " " + this.cboLegendCaptionTxColor.AcColor.B  + ")";
         _lispString += " \"" + this.cboLegendCaptionTxStyle.Text + "\"";
         _lispString += " \"" + this.txbAreaTxSuffix.Text + "\"";
         _lispString += " " + this.ntxbAreaConvFactor.DoubleValue;
         _lispString += " " + ((int)this.numTxbAreaDecimalPlaces.Value);

			// Each band becomes (startAngle endAngle (R G B)), where a slope of p percent becomes
			// atan(p / 100) radians. So 10% gives about 0.0997 and 100% gives about 0.785. The
			// last band has no end, so its upper angle is PI / 2, a vertical slope.
			_lispString += " (";
			int i = 0;
			foreach ( RangeObject ro in this.rangeBar1.Items ) {
				_lispString += "(";
				_lispString += System.Math.Atan ( ro.Start / 100.0 );
				if ( i == this.rangeBar1.Items.Count -1 ) {
					_lispString += " " + ( System.Math.PI / 2.0 );
				}else{
					_lispString += " " + System.Math.Atan ( ro.End / 100.0 );
				}
				_lispString += " (" + ro.RangeColor.R + " " + ro.RangeColor.G + " " + ro.RangeColor.B + ")";
				_lispString += ")";
				i++;
			}
			_lispString += "))";
         
         // Settings are saved before closing. SaveSettings ignores every error, so the dialog
         // still returns OK when the file cannot be written.
         this.SaveSettings();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Warns and returns focus to the end box when the end is not above the band start.
		/// </summary>
		private void ntxbRangeEnd_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			RangeObject ro = rangeBar1.Items[rangeBar1.SelectedIndex];
			if ( this.ntxbRangeEnd.DoubleValue <= ro.Start ) {
				MessageBox.Show ( (IWin32Window)this, Functions.GetTranslatedMessage ( 493, "Ending range value must be greater than the range start value.")  , "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				this.ntxbRangeEnd.Focus();
			}
		}

		/// <summary>
		/// Enter moves focus to the interval box. Leaving the end box makes WinForms raise its
		/// Validating and Validated events, so pressing Enter commits the typed end.
		/// </summary>
		private void ntxbRangeEnd_EnterKeyPressed(object sender, System.EventArgs e) {
			ntxbRangeInterval.Focus();
		}

		/// <summary>
		/// The same hand-off in reverse: Enter commits the interval by moving focus back to the end
		/// box.
		/// </summary>
		private void ntxbRangeInterval_EnterKeyPressed(object sender, System.EventArgs e) {
			ntxbRangeEnd.Focus();
		}

		/// <summary>
		/// Spreads Minimum..Maximum evenly across every band except the last, starting each band
		/// where the previous one ended. With the designer's 0 and 50 and six bands, the interval
		/// is 50 / 5 = 10, giving 0-10, 10-20 and so on up to 40-50. The last band is not changed.
		/// The early return for a single band also prevents a division by zero.
		/// </summary>
		private void btnMakeAllIntervalsEqual_Click(object sender, System.EventArgs e) {
			if ( rangeBar1.Items.Count == 1 ) {
				return;
			}
			double interval = ( rangeBar1.Maximum - rangeBar1.Minimum) / ( rangeBar1.Items.Count - 1 );
			RangeObject ro;
			double currentValue = rangeBar1.Minimum;
			for ( int i = 0; i < rangeBar1.Items.Count-1; i++ ) {
				ro = rangeBar1.Items[i];
				ro.Start = currentValue;
				ro.End = currentValue + interval;
				currentValue = ro.End;
			}
			rangeBar1.UpdateRangeBar();
		}
		
      /// <summary>
      /// Writes every setting under the SlopeRangeAnalysis section of AppConfig.cfg in the
      /// application folder. RangeCount stores the full count, but only bands 1..Count-1 are
      /// written, with 1-based keys, because RestoreSettings rebuilds the last band itself. Any
      /// failure is silently ignored.
      /// </summary>
      private void SaveSettings() {
         try {
         AMS.Profile.Xml m_profile = new AMS.Profile.Xml( Functions.GetAppPath() + "\\AppConfig.cfg" ); 
          m_profile.SetValue ( "SlopeRangeAnalysis", "RangeCount", rangeBar1.Items.Count );
          for ( int i = 1; i <= rangeBar1.Items.Count - 1;i++ ) {
				RangeObject ro = rangeBar1.Items[i-1];
             m_profile.SetValue ( "SlopeRangeAnalysis", "RangeStart" + i.ToString(), ro.Start );
             m_profile.SetValue ( "SlopeRangeAnalysis", "RangeEnd" + i.ToString(), ro.End );
				m_profile.SetValue ( "SlopeRangeAnalysis", "RangeColorR" + i.ToString(), ro.RangeColor.R );
				m_profile.SetValue ( "SlopeRangeAnalysis", "RangeColorG" + i.ToString(), ro.RangeColor.G );
				m_profile.SetValue ( "SlopeRangeAnalysis", "RangeColorB" + i.ToString(), ro.RangeColor.B );
          }
          m_profile.SetValue ( "SlopeRangeAnalysis", "RangeSelectedIndex", rangeBar1.SelectedIndex  );
          m_profile.SetValue ( "SlopeRangeAnalysis", "LegendColorIndex", this.cboLegendColor.ColorIndex );
          m_profile.SetValue ( "SlopeRangeAnalysis", "LegendColorR", this.cboLegendColor.AcColor.R );
          m_profile.SetValue ( "SlopeRangeAnalysis", "LegendColorG", this.cboLegendColor.AcColor.G );
          m_profile.SetValue ( "SlopeRangeAnalysis", "LegendColorB", this.cboLegendColor.AcColor.B );
          m_profile.SetValue ( "SlopeRangeAnalysis", "LegendLayer", this.cboLegendLayer.Text );
          m_profile.SetValue ( "SlopeRangeAnalysis", "LegendTextSize", this.ntxbLegendTextSize.DoubleValue );
          m_profile.SetValue ( "SlopeRangeAnalysis", "LegendTextColorIndex", this.cboLegendTxColor.ColorIndex );
          m_profile.SetValue ( "SlopeRangeAnalysis", "LegendTextColorR", this.cboLegendTxColor.AcColor.R );
          m_profile.SetValue ( "SlopeRangeAnalysis", "LegendTextColorG", this.cboLegendTxColor.AcColor.G );
          m_profile.SetValue ( "SlopeRangeAnalysis", "LegendTextColorB", this.cboLegendTxColor.AcColor.B );
          m_profile.SetValue ( "SlopeRangeAnalysis", "LegendTextStyle", this.cboLegendTextStyle.Text );
          m_profile.SetValue ( "SlopeRangeAnalysis", "LegendCaptionColorIndex", this.cboLegendCaptionTxColor.ColorIndex );
          m_profile.SetValue ( "SlopeRangeAnalysis", "LegendCaptionColorR", this.cboLegendCaptionTxColor.AcColor.R );
          m_profile.SetValue ( "SlopeRangeAnalysis", "LegendCaptionColorG", this.cboLegendCaptionTxColor.AcColor.G );
          m_profile.SetValue ( "SlopeRangeAnalysis", "LegendCaptionColorB", this.cboLegendCaptionTxColor.AcColor.B );
          m_profile.SetValue ( "SlopeRangeAnalysis", "LegendCaptionStyle", this.cboLegendCaptionTxStyle.Text );
          m_profile.SetValue ( "SlopeRangeAnalysis", "AreaTxSuffix", this.txbAreaTxSuffix.Text );
          m_profile.SetValue ( "SlopeRangeAnalysis", "AreaConversionFactor", this.ntxbAreaConvFactor.DoubleValue );
          m_profile.SetValue ( "SlopeRangeAnalysis", "AreaDecimalPlaces", this.numTxbAreaDecimalPlaces.Value );
         }catch{    
         }
      }

      /// <summary>
      /// Reverses SaveSettings. It reads RangeCount, rebuilds bands 1..RangeCount-1 from their keys
      /// and adds the last band as gray, then restores the selection and the legend, caption and
      /// area fields. Numbers are parsed with Interface._cInfoEnUS. A missing file or key makes a
      /// cast or Parse throw, and the catch falls back to SetDefaultRanges, so a first run with no
      /// saved section gets the six default bands.
      /// </summary>
      private void RestoreSettings()
      {
         try {
         AMS.Profile.Xml m_profile = new AMS.Profile.Xml( Functions.GetAppPath() + "\\AppConfig.cfg" ); 
          int rangeCount = int.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "RangeCount") );
			 rangeBar1.Items.Clear();
          for ( int i = 1; i <= rangeCount - 1;i++ ) {
				RangeObject ro = new RangeObject();
				ro.Start = double.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "RangeStart" + i.ToString()), Interface._cInfoEnUS );
				ro.End = double.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "RangeEnd" + i.ToString()), Interface._cInfoEnUS );
				ro.RangeColor = Color.FromArgb ( 
					int.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "RangeColorR" + i.ToString() ) ),
					int.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "RangeColorG" + i.ToString() ) ),
					int.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "RangeColorB" + i.ToString() ) ) );
					rangeBar1.Items.Add ( ro );
          }
			 rangeBar1.InsertLastRange ( Color.Gray );
          // The saved index is applied after the bands exist and before the refresh, so the
          // interval fields show that band.
          rangeBar1.SelectedIndex =  int.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "RangeSelectedIndex")  );
			 UpdateNextPrevButtonsRangeInfo();
          Functions.SetComboBoxColor ( this.cboLegendColor, int.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "LegendColorIndex")  ),
             int.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "LegendColorR")  ),
             int.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "LegendColorG")  ),
             int.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "LegendColorB")  ) );
          this.cboLegendLayer.Text =  (string)m_profile.GetValue ( "SlopeRangeAnalysis", "LegendLayer") ;
          this.ntxbLegendTextSize.DoubleValue = double.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "LegendTextSize") , Interface._cInfoEnUS );
          Functions.SetComboBoxColor ( this.cboLegendTxColor, int.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "LegendTextColorIndex")  ),
             int.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "LegendTextColorR")  ),
             int.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "LegendTextColorG")  ),
             int.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "LegendTextColorB")  ) );
          this.cboLegendTextStyle.Text =   (string)m_profile.GetValue ( "SlopeRangeAnalysis", "LegendTextStyle") ;
          Functions.SetComboBoxColor ( this.cboLegendCaptionTxColor, int.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "LegendCaptionColorIndex")  ),
             int.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "LegendCaptionColorR")  ),
             int.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "LegendCaptionColorG")  ),
             int.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "LegendCaptionColorB")  ) );
          this.cboLegendCaptionTxStyle.Text =  (string)m_profile.GetValue ( "SlopeRangeAnalysis", "LegendCaptionStyle") ;
          this.txbAreaTxSuffix.Text =  (string)m_profile.GetValue ( "SlopeRangeAnalysis", "AreaTxSuffix") ;
          this.ntxbAreaConvFactor.DoubleValue = double.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "AreaConversionFactor")  , Interface._cInfoEnUS);
          this.numTxbAreaDecimalPlaces.Value = decimal.Parse ( (string)m_profile.GetValue ( "SlopeRangeAnalysis", "AreaDecimalPlaces" )  , Interface._cInfoEnUS);
         }catch{
				SetDefaultRanges();
         }
      }

      /// <summary>
      /// Opens the help file named by Functions._helpProv at a fixed topic id.
      /// </summary>
      private void btnHelp_Click(object sender, System.EventArgs e) {
			Help.ShowHelp ( this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "140" );	
		}
		
		/// <summary>
		/// Runs only when a message document is loaded. Each caption is replaced by the message
		/// with the given id, with an empty fallback. The area suffix set here is only a default.
		/// </summary>
		private void TranslateForm() {
			if ( Interface._messageDoc != null ) {
				this.Text = Functions.GetTranslatedMessage ( 306, "" );
				this.btnAccept.Text = Functions.GetTranslatedMessage ( 5, "" );
				this.btnAddRange.Text = Functions.GetTranslatedMessage ( 307, "" );
				this.btnCancel.Text = Functions.GetTranslatedMessage ( 6, "" );
				this.btnDefineRangeColor.Text = Functions.GetTranslatedMessage ( 308, "" );
				this.btnDeleteRange.Text = Functions.GetTranslatedMessage ( 309, "" );
				this.btnHelp.Text = Functions.GetTranslatedMessage ( 8, "" );
				this.btnMakeAllIntervalsEqual.Text = Functions.GetTranslatedMessage ( 310, "" );
				this.btnNextRange.Text = Functions.GetTranslatedMessage ( 311, "" );
				this.btnPreviousRange.Text = Functions.GetTranslatedMessage ( 312, "" );
				this.groupBox1.Text = Functions.GetTranslatedMessage ( 37, "" );
				this.groupBox2.Text = Functions.GetTranslatedMessage ( 274, "" );
				this.groupBox3.Text = Functions.GetTranslatedMessage ( 313, "" );
				this.grpInterval.Text = Functions.GetTranslatedMessage ( 314, "" );
				this.label1.Text = Functions.GetTranslatedMessage ( 23, "" );
				this.label11.Text = Functions.GetTranslatedMessage ( 29, "" );
				this.label12.Text = Functions.GetTranslatedMessage ( 28, "" );
				this.label13.Text = Functions.GetTranslatedMessage ( 23, "" );
				this.label3.Text = Functions.GetTranslatedMessage ( 30, "" );
				this.label4.Text = Functions.GetTranslatedMessage ( 29, "" );
				this.label5.Text = Functions.GetTranslatedMessage ( 315, "" );
				this.label6.Text = Functions.GetTranslatedMessage ( 20, "" );
				this.label7.Text = Functions.GetTranslatedMessage ( 25, "" );
				this.label8.Text = Functions.GetTranslatedMessage ( 29, "" );
				this.label9.Text = Functions.GetTranslatedMessage ( 29, "" );
				this.lblInterval.Text = Functions.GetTranslatedMessage ( 19, "" );
				this.tabPage2.Text = Functions.GetTranslatedMessage ( 316, "" );
				this.tabRanges.Text = Functions.GetTranslatedMessage ( 317, "" );
				this.txbAreaTxSuffix.Text = Functions.GetTranslatedMessage ( 318, "" );
			}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes designer components only on explicit disposal; the base class then handles
			// the form and its controls.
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
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSlopeAnalysisOptions));
         this.btnCancel = new System.Windows.Forms.Button();
         this.btnAccept = new System.Windows.Forms.Button();
         this.btnHelp = new System.Windows.Forms.Button();
         this.btnNextRange = new System.Windows.Forms.Button();
         this.btnPreviousRange = new System.Windows.Forms.Button();
         this.grpInterval = new System.Windows.Forms.GroupBox();
         this.btnMakeAllIntervalsEqual = new System.Windows.Forms.Button();
         this.label4 = new System.Windows.Forms.Label();
         this.btnDefineRangeColor = new System.Windows.Forms.Button();
         this.pboxRangeColor = new System.Windows.Forms.PictureBox();
         this.lblIntervalPercentSign = new System.Windows.Forms.Label();
         this.lblInterval = new System.Windows.Forms.Label();
         this.ntxbRangeInterval = new AcNumericFBox();
         this.lblIntervalEndPercentSign = new System.Windows.Forms.Label();
         this.btnDeleteRange = new System.Windows.Forms.Button();
         this.btnAddRange = new System.Windows.Forms.Button();
         this.ntxbRangeEnd = new AcNumericFBox();
         this.lblIntervalStart = new System.Windows.Forms.Label();
         this.lblMoreThan = new System.Windows.Forms.Label();
         this.tabControl1 = new System.Windows.Forms.TabControl();
         this.tabRanges = new System.Windows.Forms.TabPage();
         this.rangeBar1 = new RangeBar();
         this.tabPage2 = new System.Windows.Forms.TabPage();
         this.groupBox3 = new System.Windows.Forms.GroupBox();
         this.label5 = new System.Windows.Forms.Label();
         this.txbAreaTxSuffix = new System.Windows.Forms.TextBox();
         this.ntxbAreaConvFactor = new AcNumericFBox();
         this.numTxbAreaDecimalPlaces = new System.Windows.Forms.NumericUpDown();
         this.label3 = new System.Windows.Forms.Label();
         this.label6 = new System.Windows.Forms.Label();
         this.groupBox2 = new System.Windows.Forms.GroupBox();
         this.label8 = new System.Windows.Forms.Label();
         this.cboLegendCaptionTxColor = new AcColorComboBox();
         this.label1 = new System.Windows.Forms.Label();
         this.cboLegendCaptionTxStyle = new System.Windows.Forms.ComboBox();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.label9 = new System.Windows.Forms.Label();
         this.cboLegendTxColor = new AcColorComboBox();
         this.label13 = new System.Windows.Forms.Label();
         this.cboLegendTextStyle = new System.Windows.Forms.ComboBox();
         this.label7 = new System.Windows.Forms.Label();
         this.ntxbLegendTextSize = new AcNumericFBox();
         this.label12 = new System.Windows.Forms.Label();
         this.cboLegendLayer = new System.Windows.Forms.ComboBox();
         this.label11 = new System.Windows.Forms.Label();
         this.cboLegendColor = new AcColorComboBox();
         this.grpInterval.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pboxRangeColor)).BeginInit();
         this.tabControl1.SuspendLayout();
         this.tabRanges.SuspendLayout();
         this.tabPage2.SuspendLayout();
         this.groupBox3.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numTxbAreaDecimalPlaces)).BeginInit();
         this.groupBox2.SuspendLayout();
         this.groupBox1.SuspendLayout();
         this.SuspendLayout();
         // 
         // btnCancel
         // 
         this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         resources.ApplyResources(this.btnCancel, "btnCancel");
         this.btnCancel.Name = "btnCancel";
         this.btnCancel.UseVisualStyleBackColor = true;
         // 
         // btnAccept
         // 
         this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
         resources.ApplyResources(this.btnAccept, "btnAccept");
         this.btnAccept.Name = "btnAccept";
         this.btnAccept.UseVisualStyleBackColor = true;
         this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
         // 
         // btnHelp
         // 
         resources.ApplyResources(this.btnHelp, "btnHelp");
         this.btnHelp.Name = "btnHelp";
         this.btnHelp.UseVisualStyleBackColor = true;
         this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
         // 
         // btnNextRange
         // 
         resources.ApplyResources(this.btnNextRange, "btnNextRange");
         this.btnNextRange.Name = "btnNextRange";
         this.btnNextRange.UseVisualStyleBackColor = true;
         this.btnNextRange.Click += new System.EventHandler(this.btnNextRange_Click);
         // 
         // btnPreviousRange
         // 
         resources.ApplyResources(this.btnPreviousRange, "btnPreviousRange");
         this.btnPreviousRange.Name = "btnPreviousRange";
         this.btnPreviousRange.UseVisualStyleBackColor = true;
         this.btnPreviousRange.Click += new System.EventHandler(this.btnPreviousRange_Click);
         // 
         // grpInterval
         // 
         this.grpInterval.Controls.Add(this.btnMakeAllIntervalsEqual);
         this.grpInterval.Controls.Add(this.label4);
         this.grpInterval.Controls.Add(this.btnDefineRangeColor);
         this.grpInterval.Controls.Add(this.pboxRangeColor);
         this.grpInterval.Controls.Add(this.lblIntervalPercentSign);
         this.grpInterval.Controls.Add(this.btnNextRange);
         this.grpInterval.Controls.Add(this.btnPreviousRange);
         this.grpInterval.Controls.Add(this.lblInterval);
         this.grpInterval.Controls.Add(this.ntxbRangeInterval);
         this.grpInterval.Controls.Add(this.lblIntervalEndPercentSign);
         this.grpInterval.Controls.Add(this.btnDeleteRange);
         this.grpInterval.Controls.Add(this.btnAddRange);
         this.grpInterval.Controls.Add(this.ntxbRangeEnd);
         this.grpInterval.Controls.Add(this.lblIntervalStart);
         this.grpInterval.Controls.Add(this.lblMoreThan);
         resources.ApplyResources(this.grpInterval, "grpInterval");
         this.grpInterval.Name = "grpInterval";
         this.grpInterval.TabStop = false;
         // 
         // btnMakeAllIntervalsEqual
         // 
         resources.ApplyResources(this.btnMakeAllIntervalsEqual, "btnMakeAllIntervalsEqual");
         this.btnMakeAllIntervalsEqual.Name = "btnMakeAllIntervalsEqual";
         this.btnMakeAllIntervalsEqual.UseVisualStyleBackColor = true;
         this.btnMakeAllIntervalsEqual.Click += new System.EventHandler(this.btnMakeAllIntervalsEqual_Click);
         // 
         // label4
         // 
         resources.ApplyResources(this.label4, "label4");
         this.label4.Name = "label4";
         // 
         // btnDefineRangeColor
         // 
         resources.ApplyResources(this.btnDefineRangeColor, "btnDefineRangeColor");
         this.btnDefineRangeColor.Name = "btnDefineRangeColor";
         this.btnDefineRangeColor.UseVisualStyleBackColor = true;
         this.btnDefineRangeColor.Click += new System.EventHandler(this.btnDefineRangeColor_Click);
         // 
         // pboxRangeColor
         // 
         this.pboxRangeColor.BackColor = System.Drawing.Color.White;
         this.pboxRangeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         resources.ApplyResources(this.pboxRangeColor, "pboxRangeColor");
         this.pboxRangeColor.Name = "pboxRangeColor";
         this.pboxRangeColor.TabStop = false;
         // 
         // lblIntervalPercentSign
         // 
         resources.ApplyResources(this.lblIntervalPercentSign, "lblIntervalPercentSign");
         this.lblIntervalPercentSign.Name = "lblIntervalPercentSign";
         // 
         // lblInterval
         // 
         resources.ApplyResources(this.lblInterval, "lblInterval");
         this.lblInterval.Name = "lblInterval";
         // 
         // ntxbRangeInterval
         // 
         this.ntxbRangeInterval.AllowNegative = false;
         this.ntxbRangeInterval.AllowZero = false;
         this.ntxbRangeInterval.DecimalPlaces = 1;
         this.ntxbRangeInterval.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.ntxbRangeInterval.DoubleValue = 0;
         this.ntxbRangeInterval.IntValue = 0;
         resources.ApplyResources(this.ntxbRangeInterval, "ntxbRangeInterval");
         this.ntxbRangeInterval.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
         this.ntxbRangeInterval.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
         this.ntxbRangeInterval.Name = "ntxbRangeInterval";
         this.ntxbRangeInterval.NumberFormat = "0.0";
         this.ntxbRangeInterval.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbRangeInterval_EnterKeyPressed);
         this.ntxbRangeInterval.Validated += new System.EventHandler(this.ntxbRangeInterval_Validated);
         // 
         // lblIntervalEndPercentSign
         // 
         resources.ApplyResources(this.lblIntervalEndPercentSign, "lblIntervalEndPercentSign");
         this.lblIntervalEndPercentSign.Name = "lblIntervalEndPercentSign";
         // 
         // btnDeleteRange
         // 
         resources.ApplyResources(this.btnDeleteRange, "btnDeleteRange");
         this.btnDeleteRange.Name = "btnDeleteRange";
         this.btnDeleteRange.UseVisualStyleBackColor = true;
         this.btnDeleteRange.Click += new System.EventHandler(this.btnDeleteRange_Click);
         // 
         // btnAddRange
         // 
         resources.ApplyResources(this.btnAddRange, "btnAddRange");
         this.btnAddRange.Name = "btnAddRange";
         this.btnAddRange.UseVisualStyleBackColor = true;
         this.btnAddRange.Click += new System.EventHandler(this.btnAddRange_Click);
         // 
         // ntxbRangeEnd
         // 
         this.ntxbRangeEnd.AllowNegative = false;
         this.ntxbRangeEnd.AllowZero = false;
         this.ntxbRangeEnd.DecimalPlaces = 1;
         this.ntxbRangeEnd.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.ntxbRangeEnd.DoubleValue = 0;
         this.ntxbRangeEnd.IntValue = 0;
         resources.ApplyResources(this.ntxbRangeEnd, "ntxbRangeEnd");
         this.ntxbRangeEnd.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
         this.ntxbRangeEnd.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
         this.ntxbRangeEnd.Name = "ntxbRangeEnd";
         this.ntxbRangeEnd.NumberFormat = "0.0";
         this.ntxbRangeEnd.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.ntxbRangeEnd_EnterKeyPressed);
         this.ntxbRangeEnd.Validating += new System.ComponentModel.CancelEventHandler(this.ntxbRangeEnd_Validating);
         this.ntxbRangeEnd.Validated += new System.EventHandler(this.ntxbRangeEnd_Validated);
         // 
         // lblIntervalStart
         // 
         resources.ApplyResources(this.lblIntervalStart, "lblIntervalStart");
         this.lblIntervalStart.Name = "lblIntervalStart";
         // 
         // lblMoreThan
         // 
         resources.ApplyResources(this.lblMoreThan, "lblMoreThan");
         this.lblMoreThan.Name = "lblMoreThan";
         // 
         // tabControl1
         // 
         this.tabControl1.Controls.Add(this.tabRanges);
         this.tabControl1.Controls.Add(this.tabPage2);
         resources.ApplyResources(this.tabControl1, "tabControl1");
         this.tabControl1.Name = "tabControl1";
         this.tabControl1.SelectedIndex = 0;
         // 
         // tabRanges
         // 
         this.tabRanges.Controls.Add(this.rangeBar1);
         this.tabRanges.Controls.Add(this.grpInterval);
         resources.ApplyResources(this.tabRanges, "tabRanges");
         this.tabRanges.Name = "tabRanges";
         this.tabRanges.UseVisualStyleBackColor = true;
         // 
         // rangeBar1
         // 
         this.rangeBar1.DecimalPlaces = 1;
         resources.ApplyResources(this.rangeBar1, "rangeBar1");
         this.rangeBar1.Maximum = 50D;
         this.rangeBar1.Minimum = 0D;
         this.rangeBar1.Name = "rangeBar1";
         this.rangeBar1.Prefix = "";
         this.rangeBar1.RightMargin = 50;
         this.rangeBar1.SelectedIndex = -1;
         this.rangeBar1.Suffix = "%";
         this.rangeBar1.RangeSelectedIndexChanged += new RangeBar.RangeSelectedIndexChangedEventHandler(this.rangeBar1_RangeSelectedIndexChanged);
         // 
         // tabPage2
         // 
         this.tabPage2.Controls.Add(this.groupBox3);
         this.tabPage2.Controls.Add(this.groupBox2);
         this.tabPage2.Controls.Add(this.groupBox1);
         this.tabPage2.Controls.Add(this.label12);
         this.tabPage2.Controls.Add(this.cboLegendLayer);
         this.tabPage2.Controls.Add(this.label11);
         this.tabPage2.Controls.Add(this.cboLegendColor);
         resources.ApplyResources(this.tabPage2, "tabPage2");
         this.tabPage2.Name = "tabPage2";
         this.tabPage2.UseVisualStyleBackColor = true;
         // 
         // groupBox3
         // 
         this.groupBox3.Controls.Add(this.label5);
         this.groupBox3.Controls.Add(this.txbAreaTxSuffix);
         this.groupBox3.Controls.Add(this.ntxbAreaConvFactor);
         this.groupBox3.Controls.Add(this.numTxbAreaDecimalPlaces);
         this.groupBox3.Controls.Add(this.label3);
         this.groupBox3.Controls.Add(this.label6);
         resources.ApplyResources(this.groupBox3, "groupBox3");
         this.groupBox3.Name = "groupBox3";
         this.groupBox3.TabStop = false;
         // 
         // label5
         // 
         resources.ApplyResources(this.label5, "label5");
         this.label5.Name = "label5";
         // 
         // txbAreaTxSuffix
         // 
         resources.ApplyResources(this.txbAreaTxSuffix, "txbAreaTxSuffix");
         this.txbAreaTxSuffix.Name = "txbAreaTxSuffix";
         // 
         // ntxbAreaConvFactor
         // 
         this.ntxbAreaConvFactor.AllowNegative = false;
         this.ntxbAreaConvFactor.AllowZero = false;
         this.ntxbAreaConvFactor.DecimalPlaces = 3;
         this.ntxbAreaConvFactor.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
         this.ntxbAreaConvFactor.DoubleValue = 1;
         this.ntxbAreaConvFactor.IntValue = 1;
         resources.ApplyResources(this.ntxbAreaConvFactor, "ntxbAreaConvFactor");
         this.ntxbAreaConvFactor.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
         this.ntxbAreaConvFactor.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
         this.ntxbAreaConvFactor.Name = "ntxbAreaConvFactor";
         this.ntxbAreaConvFactor.NumberFormat = "0.000";
         // 
         // numTxbAreaDecimalPlaces
         // 
         resources.ApplyResources(this.numTxbAreaDecimalPlaces, "numTxbAreaDecimalPlaces");
         this.numTxbAreaDecimalPlaces.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
         this.numTxbAreaDecimalPlaces.Name = "numTxbAreaDecimalPlaces";
         this.numTxbAreaDecimalPlaces.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
         // 
         // label3
         // 
         resources.ApplyResources(this.label3, "label3");
         this.label3.Name = "label3";
         // 
         // label6
         // 
         resources.ApplyResources(this.label6, "label6");
         this.label6.Name = "label6";
         // 
         // groupBox2
         // 
         this.groupBox2.Controls.Add(this.label8);
         this.groupBox2.Controls.Add(this.cboLegendCaptionTxColor);
         this.groupBox2.Controls.Add(this.label1);
         this.groupBox2.Controls.Add(this.cboLegendCaptionTxStyle);
         resources.ApplyResources(this.groupBox2, "groupBox2");
         this.groupBox2.Name = "groupBox2";
         this.groupBox2.TabStop = false;
         // 
         // label8
         // 
         resources.ApplyResources(this.label8, "label8");
         this.label8.Name = "label8";
         // 
         // cboLegendCaptionTxColor
         // 
         this.cboLegendCaptionTxColor.AcColor = System.Drawing.Color.Empty;
         this.cboLegendCaptionTxColor.ColorIndex = 256;
         this.cboLegendCaptionTxColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.cboLegendCaptionTxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboLegendCaptionTxColor.DropDownWidth = 80;
         this.cboLegendCaptionTxColor.FormattingEnabled = true;
         resources.ApplyResources(this.cboLegendCaptionTxColor, "cboLegendCaptionTxColor");
         this.cboLegendCaptionTxColor.Name = "cboLegendCaptionTxColor";
         // 
         // label1
         // 
         resources.ApplyResources(this.label1, "label1");
         this.label1.Name = "label1";
         // 
         // cboLegendCaptionTxStyle
         // 
         this.cboLegendCaptionTxStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboLegendCaptionTxStyle.FormattingEnabled = true;
         resources.ApplyResources(this.cboLegendCaptionTxStyle, "cboLegendCaptionTxStyle");
         this.cboLegendCaptionTxStyle.Name = "cboLegendCaptionTxStyle";
         this.cboLegendCaptionTxStyle.Sorted = true;
         // 
         // groupBox1
         // 
         this.groupBox1.Controls.Add(this.label9);
         this.groupBox1.Controls.Add(this.cboLegendTxColor);
         this.groupBox1.Controls.Add(this.label13);
         this.groupBox1.Controls.Add(this.cboLegendTextStyle);
         this.groupBox1.Controls.Add(this.label7);
         this.groupBox1.Controls.Add(this.ntxbLegendTextSize);
         resources.ApplyResources(this.groupBox1, "groupBox1");
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.TabStop = false;
         // 
         // label9
         // 
         resources.ApplyResources(this.label9, "label9");
         this.label9.Name = "label9";
         // 
         // cboLegendTxColor
         // 
         this.cboLegendTxColor.AcColor = System.Drawing.Color.Empty;
         this.cboLegendTxColor.ColorIndex = 256;
         this.cboLegendTxColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.cboLegendTxColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboLegendTxColor.DropDownWidth = 80;
         this.cboLegendTxColor.FormattingEnabled = true;
         resources.ApplyResources(this.cboLegendTxColor, "cboLegendTxColor");
         this.cboLegendTxColor.Name = "cboLegendTxColor";
         // 
         // label13
         // 
         resources.ApplyResources(this.label13, "label13");
         this.label13.Name = "label13";
         // 
         // cboLegendTextStyle
         // 
         this.cboLegendTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboLegendTextStyle.FormattingEnabled = true;
         resources.ApplyResources(this.cboLegendTextStyle, "cboLegendTextStyle");
         this.cboLegendTextStyle.Name = "cboLegendTextStyle";
         this.cboLegendTextStyle.Sorted = true;
         // 
         // label7
         // 
         resources.ApplyResources(this.label7, "label7");
         this.label7.Name = "label7";
         // 
         // ntxbLegendTextSize
         // 
         this.ntxbLegendTextSize.AllowNegative = false;
         this.ntxbLegendTextSize.AllowZero = false;
         this.ntxbLegendTextSize.DecimalPlaces = 3;
         this.ntxbLegendTextSize.DecimalValue = new decimal(new int[] {
            125,
            0,
            0,
            196608});
         this.ntxbLegendTextSize.DoubleValue = 0.125;
         this.ntxbLegendTextSize.IntValue = 0;
         resources.ApplyResources(this.ntxbLegendTextSize, "ntxbLegendTextSize");
         this.ntxbLegendTextSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
         this.ntxbLegendTextSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
         this.ntxbLegendTextSize.Name = "ntxbLegendTextSize";
         this.ntxbLegendTextSize.NumberFormat = "0.000";
         // 
         // label12
         // 
         resources.ApplyResources(this.label12, "label12");
         this.label12.Name = "label12";
         // 
         // cboLegendLayer
         // 
         this.cboLegendLayer.FormattingEnabled = true;
         resources.ApplyResources(this.cboLegendLayer, "cboLegendLayer");
         this.cboLegendLayer.Name = "cboLegendLayer";
         this.cboLegendLayer.Sorted = true;
         // 
         // label11
         // 
         resources.ApplyResources(this.label11, "label11");
         this.label11.Name = "label11";
         // 
         // cboLegendColor
         // 
         this.cboLegendColor.AcColor = System.Drawing.Color.Empty;
         this.cboLegendColor.ColorIndex = 256;
         this.cboLegendColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
         this.cboLegendColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboLegendColor.DropDownWidth = 80;
         this.cboLegendColor.FormattingEnabled = true;
         resources.ApplyResources(this.cboLegendColor, "cboLegendColor");
         this.cboLegendColor.Name = "cboLegendColor";
         // 
         // frmSlopeAnalysisOptions
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.CancelButton = this.btnCancel;
         this.Controls.Add(this.tabControl1);
         this.Controls.Add(this.btnHelp);
         this.Controls.Add(this.btnCancel);
         this.Controls.Add(this.btnAccept);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "frmSlopeAnalysisOptions";
         this.ShowInTaskbar = false;
         this.Load += new System.EventHandler(this.frmSlopeAnalysisOptions_Load);
         this.grpInterval.ResumeLayout(false);
         this.grpInterval.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pboxRangeColor)).EndInit();
         this.tabControl1.ResumeLayout(false);
         this.tabRanges.ResumeLayout(false);
         this.tabPage2.ResumeLayout(false);
         this.groupBox3.ResumeLayout(false);
         this.groupBox3.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.numTxbAreaDecimalPlaces)).EndInit();
         this.groupBox2.ResumeLayout(false);
         this.groupBox1.ResumeLayout(false);
         this.groupBox1.PerformLayout();
         this.ResumeLayout(false);
		}
		#endregion
		private System.Windows.Forms.Button btnNextRange;
		private System.Windows.Forms.Button btnPreviousRange;
		private System.Windows.Forms.GroupBox grpInterval;
		private System.Windows.Forms.Label lblIntervalPercentSign;
		private System.Windows.Forms.Label lblInterval;
		private AcNumericFBox ntxbRangeInterval;
		private System.Windows.Forms.Label lblIntervalEndPercentSign;
		private System.Windows.Forms.Button btnDeleteRange;
		private System.Windows.Forms.Button btnAddRange;
		/// <summary>
		/// Holds the ordered bands. This form treats the last item as open-ended, and
		/// btnMakeAllIntervalsEqual_Click spreads bands across its Minimum and Maximum.
		/// </summary>
		private RangeBar rangeBar1;
		private AcNumericFBox ntxbRangeEnd;
		private System.Windows.Forms.Label lblIntervalStart;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button btnDefineRangeColor;
		private System.Windows.Forms.PictureBox pboxRangeColor;
		private System.Windows.Forms.Button btnMakeAllIntervalsEqual;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabRanges;
		private System.Windows.Forms.TabPage tabPage2;
		private AcNumericFBox ntxbLegendTextSize;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox cboLegendTextStyle;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox cboLegendLayer;
		private System.Windows.Forms.Label label11;
		private AcColorComboBox cboLegendColor;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblMoreThan;
		private AcNumericFBox ntxbAreaConvFactor;
		private System.Windows.Forms.TextBox txbAreaTxSuffix;
		private System.Windows.Forms.NumericUpDown numTxbAreaDecimalPlaces;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cboLegendCaptionTxStyle;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private AcColorComboBox cboLegendCaptionTxColor;
		private System.Windows.Forms.Label label9;
		private AcColorComboBox cboLegendTxColor;
	}
}
