/*
 * Holds a distance as a double and shows it in station form, with whole hundreds (feet) or
 * thousands (metres) before a "+" and the rest after it. Entering the box or clicking it shows the
 * plain number for editing. Pressing Enter or leaving the box parses the text, checks the sign and
 * zero rules, stores the value and reformats it. _enterValidatingEvent makes that check run only
 * after a user edit. A valid Enter also raises EnterKeyPressed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AMS.Profile;


namespace ZALBEZO
{
	public class StationTextBox:TextBox
	{
		public delegate void EnterKeyPressedHandler (object sender, System.EventArgs e);
		public event EnterKeyPressedHandler  EnterKeyPressed;

		private double _val=0;
		private int _decimalPlaces=0;
		private bool _allowNegative=false;
		private bool _unitsFeet=true;
		private bool _enterValidatingEvent=true;
		private bool _allowZero=true;
		private bool _enterClickEvent=true;

		public StationTextBox():base()
		{
			FormatVal();
		}
		
		public int DecimalPlaces
		{
			get{return _decimalPlaces;}
			// Values above 16 are stored as 16, and the text is redrawn with the new precision.
			set{if(value>16)
				_decimalPlaces=16;
				else
				_decimalPlaces=value;
				FormatVal();
			}
		}
		public double DoubleVal
		{
			get{return _val;}
			set{
				_val=value;
				FormatVal();
			}
		}
		public bool AllowNegative
		{
			get{return _allowNegative;}
			set{_allowNegative=value;}
		}

		public bool UnitsFeet
		{
			get{return _unitsFeet;}
			set{
				_unitsFeet=value;
				FormatVal();
			}
		}

		public bool AllowZero
		{
			get{return _allowZero;}
			set{_allowZero=value;}
		}

		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			// Text that was set by FormatVal or OnEnter is not checked again; a check that fails
			// cancels the focus change, so the user stays in the box.
			if(!_enterValidatingEvent )
				return;
			if (!Validate()) 
				e.Cancel = true;
			
			base.OnValidating(e);
		}
		

		/// <summary>
		/// Each failed rule shows its message, reselects the text and leaves _val unchanged; only
		/// text that passes every rule replaces _val.
		/// </summary>
		public bool Validate()
		{
			double val;
			if(!double.TryParse(Text,out val))
			{
				System.Windows.Forms.MessageBox.Show(Functions.GetTranslatedMessage(526, "Please enter a numeric value."),Functions.GetTranslatedMessage(525, "Invalid value"),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
				Select();
				SelectAll();
				return false;
			}
			if(!_allowNegative &&val<0)
			{
				System.Windows.Forms.MessageBox.Show(Functions.GetTranslatedMessage(527, "Please enter a positive value."),Functions.GetTranslatedMessage(525, "Invalid value"),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
				Select();
				SelectAll();
				return false;
			}
			if(!_allowZero && val==0)
			{
				System.Windows.Forms.MessageBox.Show(Functions.GetTranslatedMessage(528, "Please enter a non zero value."),Functions.GetTranslatedMessage(525, "Invalid value"),System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
				Select();
				SelectAll();
				return false;
			}
			_val=val;
			return true;
		}

		
		protected override void OnEnter(System.EventArgs e)
		{ 
			// The plain number is written with en-US formatting; setting Text re-arms validation
			// through OnTextChanged, so the next line turns it off again until the user types.
			Text = _val.ToString(Interface._cInfoEnUS);
			_enterValidatingEvent=false;
			SelectAll();
			
			base.OnEnter (e);
			
		}
		protected override void OnTextChanged(System.EventArgs e)
		{
			_enterValidatingEvent=true;

			base.OnTextChanged (e);
		}
		
		protected override void OnValidated(System.EventArgs e)
		{
			// After a valid exit the text returns to station form, and the next click may again
			// show the plain number.
			FormatVal();
			_enterValidatingEvent=false;
			_enterClickEvent=true;
			base.OnValidated (e);
			
		}

		public void FormatVal()
		{
			double sta,off;
			int divFactor;
			string stationFormat;
			if(_unitsFeet==true)
			{
				divFactor=100;
				stationFormat="00";
			}
			else
			{
				divFactor=1000;
				stationFormat="000";
			}
			if(_decimalPlaces>0)
			{
				stationFormat+=".";
				for (int i=0;i<_decimalPlaces;i++)
				{
					stationFormat+="0";
				}
			}
			// Example in feet with 2 places: _val 1234.5 gives sta 12.345 and off 1234.5 - 1200 =
			// 34.5, formatted "00.00", so the text reads "12+34.50".
			sta=System.Math.Round(_val,_decimalPlaces)/divFactor;
			off=_val-(((int)sta)*divFactor);
			Text=((int)(sta)).ToString(Interface._cInfoEnUS)+"+"+off.ToString(stationFormat,Interface._cInfoEnUS);
			// The "sta+off" text is formatted, not typed: setting it re-armed validation through
			// OnTextChanged, and Mono validates every child when a form closes, where the formatted
			// text fails to parse. Validation waits again for the user's next edit.
			_enterValidatingEvent=false;
		}

		protected override void OnClick(System.EventArgs e)
		{
			if(_enterClickEvent)
			{
				// Only the first click after formatting swaps in the plain number, so later clicks
				// don't reset the cursor while the user edits.
				Text = _val.ToString(Interface._cInfoEnUS);
				Select();
				SelectAll();
				_enterClickEvent=false;
			}

			base.OnClick (e);
		}
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Validate shows its own message on bad input; only valid text is reformatted and
			// raises EnterKeyPressed.
			if(e.KeyChar=='\r' && Validate())
			{
				FormatVal();
				
				_enterValidatingEvent=false;
				this.OnEnterKeyPressed(this,new EventArgs());
			}

		
			base.OnKeyPress (e);
		}

		protected void OnEnterKeyPressed(object sender, System.EventArgs e)
		{
			if (EnterKeyPressed!=null)
			{
				EnterKeyPressed(this, e);
			}
		}
	}
}
