/*
 * A Windows Forms text box that filters input as it is typed, so the text stays a number within
 * MinValue to MaxValue, and keeps the accepted value in _decimalValue formatted with _format.
 * OnKeyPress discards keys that cannot belong to a number, and OnTextChanged reverts any edit that
 * does not parse or falls outside the range. Validate checks the zero and sign rules, with a
 * warning box, before focus leaves or when Enter is pressed. After validation the text is parsed
 * into _decimalValue and rewritten in display format. Only plain decimal text is accepted; there
 * is no fraction input.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
namespace ZALBEZO
{
    public class NumericTextBox : System.Windows.Forms.TextBox
    {

        #region Type Declarations

        public delegate void EnterKeyPressedHandler(object sender, EventArgs e);

        #endregion // Type Declarations

        #region Event Declarations

        /// <summary>
        /// Raised on Enter with valid text; it fires before _decimalValue is refreshed from the
        /// text.
        /// </summary>
        public event EnterKeyPressedHandler EnterKeyPressed;

        #endregion // Event Declarations

        #region Private Class Member Declarations

        private decimal _decimalValue;
        private bool _allowNegative = true;
        private string _format = "0";
        private int _decimalPlaces;
        // are only taking dot or comma, according to the Separators
        private NumberFormatInfo _numberFormatInfo;
        /// <summary>
        /// Cached from the provider in the constructor so that each key press can be compared
        /// against a one-character string.
        /// </summary>
        private string _decimalSeparator;
        private string _negativeSign;
        /// <summary>
        /// Inclusive bounds checked on every text change; an edit that would leave them is undone.
        /// </summary>
        private decimal _minValue = new decimal(-7900000000000000000);
        private decimal _maxValue = new decimal(7900000000000000000);
        /// <summary>
        /// True until the first click after validation or Enter; that click reformats the text and
        /// selects all of it.
        /// </summary>
        private bool _enterClickEvent = true;
        /// <summary>
        /// Cleared while OnTextChanged restores the previous text, so the restore does not re-enter
        /// the check.
        /// </summary>
        private bool _enterOnTextChangedEvent = true;
        /// <summary>
        /// Whether the last key press passed the character filter; it is updated on every key
        /// press.
        /// </summary>
        public bool ValidNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Last text that passed the change check, used to undo a rejected edit.
        /// </summary>
        private string _previousText = "0";
        /// <summary>
        /// Set to true in the constructor; when false, Validate rejects a value equal to zero.
        /// </summary>
        public bool AllowZero
        {
            get;
            set;
        }
 
        #endregion // Private Class Member Declarations

        #region Constructors

        public NumericTextBox()
        {
            _numberFormatInfo = Interface._cInfoEnUS.NumberFormat;
            _decimalSeparator = _numberFormatInfo.NumberDecimalSeparator;
            _negativeSign = _numberFormatInfo.NegativeSign;
            AllowZero = true;
        }
        #endregion // Constructors

        #region Public Methods

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string strNew;

            // retrieves the key we pressed
            strNew = e.KeyChar.ToString();

            // Accepts a decimal separator only when decimal places are configured, a minus sign
            // only when negatives are allowed, and any digit or control key such as Backspace or
            // Enter. Any other key is swallowed; repeated separators or signs still pass here and
            // are caught by OnTextChanged.
            if ((strNew == _decimalSeparator && (DecimalPlaces != 0)) || (AllowNegative && strNew == _negativeSign) || (char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar)))
                ValidNumber = true;
            else
            {
                e.Handled = true;
                ValidNumber = false;
            }

            // you are pressing the ENTER key
            if (e.KeyChar == 13 && Validate())
            {    // checks if data valid
                // Validate has just checked the text with the same number style, so the parse
                // below runs on text that has already been accepted.
                OnEnterKeyPressed(this, new EventArgs());
                _decimalValue = decimal.Parse(this.Text, Interface._cInfoEnUS);
                Text = _decimalValue.ToString(_format, Interface._cInfoEnUS);
                // Re-arms the click selection, as OnValidated does.
                _enterClickEvent = true;
            }

            // passes the event 
            base.OnKeyPress(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
        }

        #endregion // Public Methods

        /// <summary>
        /// Runs after every change, including programmatic ones; the base event is raised first, so
        /// TextChanged subscribers also see text that is about to be reverted.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!_enterOnTextChangedEvent)
                return;
            // Empty text is allowed while typing and becomes the undo target.
            if (Text == "")
            {
                _previousText = Text;
                return;
            }
            // A lone decimal separator or minus sign is kept as the start of a number even though
            // it does not parse yet.
            if (!(Text.Length == 1 && (Text.Substring(0, 1) == _decimalSeparator || (AllowNegative && Text.Substring(0, 1) == _negativeSign))))
            {
                // Example with MaxValue 100: typing another "0" after "100" gives "1000", which is
                // out of range, so the text returns to "100" and the caret moves to the end.
                if (!IsNumeric(Text) || !(decimal.Parse(Text, Interface._cInfoEnUS) >= _minValue &&
                    decimal.Parse(Text, Interface._cInfoEnUS) <= _maxValue))
                {
                    // Assigning Text raises TextChanged again; the cleared flag makes that nested
                    // call return at once.
                    _enterOnTextChangedEvent = false;
                    Text = _previousText;
                    _enterOnTextChangedEvent = true;
                    SelectionStart = TextLength;
                    ScrollToCaret();
                }
            }
            _previousText = Text;
        }

        /// <summary>
        /// Base handlers run first; a failed Validate then cancels, which keeps focus in the box
        /// with the text selected.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!Validate())
            {
                SelectAll();
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Non-numeric text, including empty text, fails with a single message. Numeric text is
        /// then checked against the zero and sign rules, each with its own message. Returns whether
        /// the text is accepted, and refocuses the box and selects the text otherwise.
        /// </summary>
        public bool Validate()
        {
            bool valid = true;
            if (!IsNumeric(this.Text))
            {
                MessageBox.Show(ZALBEZO.Functions.GetTranslatedMessage(524, "Please enter a real or fractional number."), ZALBEZO.Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                valid = false;
            }
            else
            {
                if (AllowZero == false)
                {
                    if (double.Parse(this.Text, Interface._cInfoEnUS) == 0)
                    {
                        MessageBox.Show(ZALBEZO.Functions.GetTranslatedMessage(522, "Please enter a real or fractional number greater than zero."), ZALBEZO.Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        valid = false;
                    }
                }
                if (AllowNegative == false)
                {
                    if (double.Parse(this.Text, Interface._cInfoEnUS) < 0)
                    {
                        MessageBox.Show(ZALBEZO.Functions.GetTranslatedMessage(523, "Please enter a positive real or fractional number."), ZALBEZO.Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        valid = false;
                    }
                }
            }
            if (!valid)
            {
                Select();
                SelectAll();
            }
            return valid;
        }

        /// <summary>
        /// Reached only when validation was not cancelled; the text is stored and redrawn in
        /// display format, e.g. "2.5" with DecimalPlaces 2 becomes "2.50".
        /// </summary>
        protected override void OnValidated(EventArgs e)
        {
            _decimalValue = decimal.Parse(this.Text, Interface._cInfoEnUS);
            Text = _decimalValue.ToString(_format, Interface._cInfoEnUS);
            _enterClickEvent = true;
            base.OnValidated(e);
        }

        /// <summary>
        /// Entering replaces any leftover text with the formatted stored value and selects it for
        /// overtyping.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            this.Text = _decimalValue.ToString(_format, Interface._cInfoEnUS);
            SelectAll();
            base.OnEnter(e);
        }

        /// <summary>
        /// Only the first click after validation or Enter selects everything; later clicks leave
        /// caret placement to the user.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (_enterClickEvent)
            {
                this.Text = _decimalValue.ToString(_format, Interface._cInfoEnUS);
                Select();
                SelectAll();
                _enterClickEvent = false;
            }
            base.OnClick(e);

        }
        #region private routines

        protected void OnEnterKeyPressed(object sender, EventArgs e)
        {
            if (this.EnterKeyPressed != null)
                this.EnterKeyPressed(this, e);
        }

        /// <summary>
        /// Accepts what NumberStyles.Number allows under Interface._cInfoEnUS: an optional sign,
        /// surrounding white space, group separators and the provider's decimal separator, but no
        /// exponent. The parsed value is discarded.
        /// </summary>
        private bool IsNumeric(string Expression)
        {

            // Variable to collect the Return value of the TryParse method.
            double result;

            // Define the out param and receive the conversion into result.
            return double.TryParse(Expression, System.Globalization.NumberStyles.Number, Interface._cInfoEnUS, out result);

        }

        #endregion // Private Methods
        #region user properties

        /// <summary>
        /// Reading truncates toward zero; writing stores the value and redraws the text without
        /// checking the sign or zero rules.
        /// </summary>
        public int IntValue
        {
            get { return (int)_decimalValue; }
            set
            {
                _decimalValue = value;
                Text = value.ToString(_format, Interface._cInfoEnUS);
            }
        } // IntValue

        /// <summary>
        /// Changing the format redraws the text at once.
        /// </summary>
        public string Format
        {
            get
            {
                return _format;
            }
            set
            {
                _format = value;
                this.Text = _decimalValue.ToString(_format, Interface._cInfoEnUS);
            }
        }

        public decimal DecimalValue
        {
            get { return _decimalValue; }
            set
            {
                _decimalValue = value;
                Text = value.ToString(_format, Interface._cInfoEnUS);
            }
        } // DecimalValue


        /// <summary>
        /// The setter formats the double itself with _format rather than the stored decimal.
        /// </summary>
        public double DoubleValue
        {
            get { return (double)_decimalValue; }
            set
            {
                _decimalValue = (decimal)value;
                Text = value.ToString(_format, Interface._cInfoEnUS);
            }
        } // DoubleValue

        public bool AllowNegative
        {
            get { return _allowNegative; }
            set { _allowNegative = value; }
        }


        public decimal MinValue
        {
            get { return _minValue; }
            set { _minValue = value; }
        } // MinValue

        public decimal MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        } // MaxValue

        /// <summary>
        /// A positive count builds a fixed pattern, e.g. 2 gives "0.00"; zero or less keeps the
        /// current format. The text is redrawn in either case.
        /// </summary>
        public int DecimalPlaces
        {
            get
            {
                return _decimalPlaces;
            }
            set
            {
                _decimalPlaces = value;

                string strCount;

                if (value > 0)
                {
                    strCount = "0.";
                    for (short i = 0; (i < value); i++)
                    {
                        strCount = strCount + "0";
                    }
                    _format = strCount;
                }
                else
                {
                    _format = this.Format;
                }
                this.Text = _decimalValue.ToString(_format, Interface._cInfoEnUS);
            }
        } // DecimalPlaces
        #endregion
    } // class NumericTextBox    
}
