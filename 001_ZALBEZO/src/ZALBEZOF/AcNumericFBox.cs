/*
 * A Windows Forms text box that accepts decimal numbers or simple fractions such as "3/4" or "1
 * 1/2". It stores the accepted value in _decimalValue and redisplays it using _numberFormat.
 * Validate drives the flow: it runs IsNumeric on the text and shows a warning, keeping the text
 * selected, when the text is rejected. Otherwise it stores the value through DoubleValue, which
 * also rewrites the text. Validation runs when focus is about to leave (OnValidating) and when
 * Enter is pressed (OnKeyPress), and a successful Enter also raises EnterKeyPressed. The
 * _enterClickEvent flag makes only the first click after validation reformat the text and select
 * all of it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

namespace ZALBEZOF
{
    public class AcNumericFBox : System.Windows.Forms.TextBox
    {

        #region Type Declarations

        /// <summary>
        /// Signature for EnterKeyPressed; OnEnterKeyPressed always passes this box as the sender.
        /// </summary>
        public delegate void EnterKeyPressedHandler(object sender, EventArgs e);

        #endregion // Type Declarations

        #region Event Declarations

        /// <summary>
        /// Raised only after Enter is pressed and Validate has accepted the text, so handlers
        /// already see the new value in DecimalValue.
        /// </summary>
        public event EnterKeyPressedHandler EnterKeyPressed;

        #endregion // Event Declarations

        #region Private Class Member Declarations

        /// <summary>
        /// The accepted value; every numeric property reads or writes it, and each display path
        /// formats it with _numberFormat and Interface._cInfoEnUS.
        /// </summary>
        private decimal _decimalValue;
        private bool _allowNegative = true;
        private bool _allowZero = true;
        /// <summary>
        /// Custom numeric format string used for every display: "0" shows whole numbers, and
        /// DecimalPlaces replaces it with a pattern such as "0.00".
        /// </summary>
        private string _numberFormat = "0";
        private int _decimalPlaces;
        private decimal _minValue = new decimal(-7900000000000000000);
        private decimal _maxValue = new decimal(7900000000000000000);
        /// <summary>
        /// True until the first click after entry or validation; while it is true, a click
        /// reformats the text and selects all of it.
        /// </summary>
        private bool _enterClickEvent = true;

        #endregion // Private Class Member Declarations

        #region Constructors

        public AcNumericFBox()
        {

        }
        #endregion // Constructors

        #region Public Methods



        /// <summary>
        /// Cancelling keeps focus in the box while the text is rejected, and returning early also
        /// skips the base call, so Validating subscribers are not raised.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (!Validate())
                {
                    e.Cancel = true;
                    return;
                }

            base.OnValidating(e);
        }

        /// <summary>
        /// Returns whether the text is accepted. On success the parsed number becomes the new value
        /// and the text is rewritten in display format, e.g. "1 1/2" with DecimalPlaces 2 becomes
        /// "1.50".
        /// </summary>
        public bool Validate()
        {
            string errorMsg;
            double retNum;
            if (!IsNumeric(this.Text,out retNum))
            {
                // IsNumeric fills retNum even when it rejects a zero or negative number, so the
                // message can name the rule that failed.
                if (AllowZero == false && retNum == 0)
                    errorMsg = Functions.GetTranslatedMessage(522, "Please enter a real or fractional number greater than zero.");
                else if (AllowNegative == false && retNum < 0)
                    errorMsg = Functions.GetTranslatedMessage(523, "Please enter a positive real or fractional number.");
                else 
                    errorMsg = Functions.GetTranslatedMessage(524, "Please enter a real or fractional number.");
                MessageBox.Show(errorMsg, Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Selecting the rejected text lets the user overtype it directly.
                SelectAll();
                return false;
            }
            // Going through DoubleValue rather than the field repeats the sign and zero checks and
            // refreshes Text in display format.
            DoubleValue =  retNum;
            return true;
        }

        /// <summary>
        /// Redraws the stored value after a successful validation, so an entry like "3/4" is shown
        /// in decimal form, and re-arms the click selection.
        /// </summary>
        protected override void OnValidated(EventArgs e)
        {
            this.Text = _decimalValue.ToString(_numberFormat, Interface._cInfoEnUS);
            _enterClickEvent = true;
            base.OnValidated(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            SelectAll();
            base.OnEnter(e);
        }

        /// <summary>
        /// Only the first click after entry or validation selects everything; later clicks leave
        /// caret placement to the user.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {

            if (_enterClickEvent)
            {
                this.Text = _decimalValue.ToString(_numberFormat, Interface._cInfoEnUS);
                Select();
                SelectAll();
                _enterClickEvent = false;
            }
            base.OnClick(e);

        }

        #endregion // Public Methods

        #region private routines

        /// <summary>
        /// This routine checks whether the inputted value is a valid number or fraction
        /// If valid it returns the value in retnum
        /// </summary>
        /// <param name="Expression"></param>
        /// <param name="retNum"></param>
        /// <returns></returns>
        private bool IsNumeric(string Expression, out double retNum)
        {
            // Whole part, numerator and denominator of a fraction; a two-part entry such as "3/4"
            // leaves intNum at 0.
            int intNum = 0;
            int numerator = 1;
            int denominator = 1;

            // Ordinary decimal text is tried first with NumberStyles.Number, which also allows a
            // leading sign, surrounding spaces and group separators; only when that fails is the
            // text treated as a fraction.
            if (!double.TryParse(Expression, System.Globalization.NumberStyles.Number, Interface._cInfoEnUS.NumberFormat, out retNum))
            {
                // Space, slash and hyphen all split, so "3/4" gives two parts and "1 1/2" or
                // "1-1/2" give three; empty text gives one empty part, which fails integer parsing
                // and is rejected.
                string[] NumDenSplit = Expression.Split(' ', '/', '-');
                int splitLength = NumDenSplit.Length;
                // More than three parts, such as "1 1/2/3", cannot form a mixed fraction.
                if (splitLength > 3)
                    return false;
                if (splitLength == 1 && !int.TryParse(NumDenSplit[0], out intNum))
                    return false;
                if (splitLength == 2 && (!int.TryParse(NumDenSplit[0], out numerator) || !int.TryParse(NumDenSplit[1], out denominator)))
                    return false;
                if (splitLength == 3 && (!int.TryParse(NumDenSplit[0], out intNum) || !int.TryParse(NumDenSplit[1], out numerator) || !int.TryParse(NumDenSplit[2], out denominator)))
                    return false;
                // check separators 
                if (splitLength > 1)
                {
                    // Splitting does not keep track of which character separated the parts, so
                    // each separator is read back by position: for "1 1/2" the first is at index 1
                    // and the slash at index 1 + 1 + 1 = 3.
                    string sep;
                    if (splitLength == 3)
                    {
                        sep = Expression.Substring(NumDenSplit[0].Length, 1);
                        if (sep != " " && sep != "-")
                            return false;
                    }
                    if (splitLength == 2)
                        sep = Expression.Substring(NumDenSplit[0].Length, 1);
                    else
                        sep = Expression.Substring(NumDenSplit[0].Length + NumDenSplit[1].Length + 1, 1);
                    // The last separator must be a slash, so "3-4" and "3 4" are rejected even
                    // though they split into two integers.
                    if (sep != "/")
                        return false;
                }
                // A zero denominator is rejected before dividing; otherwise "1 1/2" yields 1 + 1.0
                // / 2 = 1.5.
                if (denominator == 0)
                    return false;
                // calc value
                retNum = intNum + ((double)numerator / (double)denominator);
            }
            // The sign and zero rules apply to decimal and fractional input alike; retNum keeps
            // the parsed number even when false is returned.
            if ((retNum < 0 && !AllowNegative) || (retNum == 0 && !AllowZero))
                return false;
            else 
                return true;
        }
             

        protected void OnEnterKeyPressed(object sender, EventArgs e)
        {
            if (this.EnterKeyPressed != null)
                this.EnterKeyPressed(this, e);
        }

        /// <summary>
        /// Enter validates the text and, if it is accepted, raises EnterKeyPressed. A dot is
        /// swallowed when no decimal places are configured, while digits, spaces, slashes and minus
        /// signs pass through for fraction entry.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {                // ENTER key pressed
                if (Validate()) // checks if data is valid
                    OnEnterKeyPressed(this, new EventArgs());
            }
            else if (e.KeyChar == '.' && _decimalPlaces == 0)
            {
                e.Handled = true;
            }
            
            // passes the event 
            base.OnKeyPress(e);
        }

        #endregion // Private Methods
        #region user properties

        /// <summary>
        /// Reading truncates toward zero, e.g. 2.7 gives 2. Writing a negative or zero value that
        /// the sign rules forbid is silently ignored and leaves the value and text unchanged.
        /// </summary>
        public int IntValue
        {
            get
            { 
                return (int)_decimalValue; 
            }
            set
            { 
                if (!AllowNegative && value < 0 || !AllowZero && value == 0)
                    return;
                _decimalValue = value;
                Text = value.ToString(_numberFormat, Interface._cInfoEnUS);
            }
        } // IntValue

        /// <summary>
        /// Setting the format does not redraw the text; the new pattern appears on the next
        /// validation, click or value assignment.
        /// </summary>
        public string NumberFormat
        {
            get
            {
                return _numberFormat;
            }
            set
            {
                _numberFormat = value;
            }
        }

        public decimal DecimalValue
        {
            get
            { 
                return _decimalValue; 
            }
            set
            {
                if (!AllowNegative && value < 0 || !AllowZero && value == 0)
                    return;
                _decimalValue = value;
                Text = value.ToString(_numberFormat, Interface._cInfoEnUS);
            }
        } // DecimalValue


        /// <summary>
        /// The setter formats the double itself, not the stored decimal, with _numberFormat.
        /// </summary>
        public double DoubleValue
        {
            get { return (double)_decimalValue; }
            set
            {
                if (!AllowNegative && value < 0 || !AllowZero && value == 0)
                    return;
                _decimalValue = (decimal)value;
                Text = value.ToString(_numberFormat, Interface._cInfoEnUS);
            }
        } // DoubleValue

        public bool AllowNegative
        {
            get { return _allowNegative; }
            set { _allowNegative = value; }
        }

        public bool AllowZero
        {
            get { return _allowZero; }
            set { _allowZero = value; }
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
        /// A positive count builds a fixed pattern, e.g. 3 gives "0.000"; zero or less keeps the
        /// current format. The text is redrawn immediately in either case.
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
                    _numberFormat = strCount;
                }
                else
                {
                    _numberFormat = NumberFormat;
                }
                this.Text = _decimalValue.ToString(_numberFormat, Interface._cInfoEnUS);
            }
        } // DecimalPlaces

        #endregion
    } // class AcNumericFBox    
}
