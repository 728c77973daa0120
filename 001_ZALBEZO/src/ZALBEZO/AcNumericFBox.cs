/*
 * A Windows Forms text box that takes a number, typed either as a decimal or as a
 * whole-and-fraction such as "1 1/2", and keeps it as a decimal. When focus leaves, OnValidating
 * calls Validate, which parses the text with IsRightNumber. On failure it shows a translated
 * message and cancels the focus change. On success it stores the value through DoubleValue, and
 * OnValidated rewrites the text in m_sNumberFormat using Interface._cInfoEnUS. The value setters
 * silently ignore values that AllowNegative or AllowZero forbid.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

namespace ZALBEZO
{
    public class AcNumericFBox : System.Windows.Forms.TextBox
    {	
        public AcNumericFBox()
        {
        }
        protected override void OnValidating(CancelEventArgs e)
        {
            // Cancelling here keeps focus in the box, so the user must correct the entry before
            // moving on.
            if (!Validate())
            {
                e.Cancel = true;
                return;
            }	
            
            base.OnValidating(e);
        }
        public bool Validate()
        {
            double dValue;
            if (!IsRightNumber(this.Text, out dValue))
            {
                // dValue holds whatever parsing left behind. Text that fails to parse at all
                // leaves 0, so with zero disallowed it gets the greater-than-zero message.
                if (!AllowZero && dValue == 0)
                    MessageBox.Show(Functions.GetTranslatedMessage(522, "Please enter a real or fractional number greater than zero."), Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else if (!AllowNegative && dValue < 0)
                    MessageBox.Show(Functions.GetTranslatedMessage(523, "Please enter a positive real or fractional number."), Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                    MessageBox.Show(Functions.GetTranslatedMessage(524, "Please enter a real or fractional number."), Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Selecting all lets the user type over the rejected entry at once.
                SelectAll();
                return false;
            }
            else
                DoubleValue = dValue;  
            return true;
        }
        
        protected override void OnValidated(System.EventArgs e)
        {
            // Normalises the display, for example 2.5 with format "0.00" becomes "2.50". Setting
            // m_bTextChanged makes the next click reformat and select the text.
            this.Text = m_dNumber.ToString(m_sNumberFormat, Interface._cInfoEnUS);
            m_bTextChanged = true;
            base.OnValidated(e);
        }
        protected override void OnEnter(EventArgs e)
        {
            SelectAll();
            base.OnEnter(e);
        }
        protected override void OnClick(System.EventArgs e)
        {
            // Only the first click after a validation (or the first ever, since the flag starts
            // true) reformats and selects all. Clearing the flag lets later clicks place the caret
            // normally.
            if (m_bTextChanged)
            {
                this.Text = m_dNumber.ToString(m_sNumberFormat, Interface._cInfoEnUS);
                base.Select();				
                SelectAll();
                m_bTextChanged = false;
            }			
            base.OnClick (e);
        }

        private bool IsRightNumber(string sText, out double dValue)
        {
            int iWhole, iNumerator, iDenominator;
            int iCount;
            iWhole = 0;
            iNumerator = 1;
            iDenominator = 1;
            // A plain number in en-US form is tried first. NumberStyles.Number accepts a sign, a
            // decimal point and thousands separators, so "1,234.5" succeeds here and the fraction
            // parsing is skipped.
            if (!double.TryParse(sText, NumberStyles.Number, 
                Interface._cInfoEnUS.NumberFormat, out dValue))
            {
                // The text is split on space, slash and hyphen into whole/numerator/denominator
                // pieces. For example "1 1/2" gives ["1","1","2"], and "3/4" gives ["3","4"].
                string[] cSplitText = sText.Split(new Char[] { ' ', '/', '-' });
                if (cSplitText.Length > 3)
                    return false;
                iCount = cSplitText.Length;
                if (iCount == 1)
                {
                    if (!int.TryParse(cSplitText[0], out iWhole))
                        return false;
                }
                if (iCount == 2)
                {
                    if (!int.TryParse(cSplitText[0], out iNumerator) || !int.TryParse(cSplitText[1], out iDenominator))
                        return false;	
                }
                if(iCount == 3)
                {
                    if (!int.TryParse(cSplitText[0], out iWhole) || !int.TryParse(cSplitText[1], out iNumerator) || !int.TryParse(cSplitText[2], out iDenominator))
                        return false;	
                }

                if (iCount > 1)
                {
                    string sSplit;
                    if (iCount == 3)
                    {
                        // The separator actually used is read back from the original text at the
                        // length of the first piece. The split alone cannot tell which delimiter
                        // joined the pieces.
                        sSplit = sText.Substring(cSplitText[0].Length, 1);
                        if (sSplit != " " && sSplit != "-")
                            return false;
                    }
                    if (iCount == 2)
                    {
                        sSplit = sText.Substring(cSplitText[0].Length, 1);
                    }
                    else 
                    {
                        // With three pieces, the second separator sits after both pieces plus the
                        // first separator. In "1 1/2" that is index 1+1+1 = 3, the '/'.
                        sSplit = sText.Substring(cSplitText[0].Length + cSplitText[1].Length + 1, 1);
                    }
                    if (sSplit != "/")
                        return false;	
                }
                // A zero denominator is rejected before the division, so "1/0" fails instead of
                // producing infinity.
                if (iDenominator == 0)
                    return false;
                // Worked example: "1 1/2" gives 1 + 1.0/2.0 = 1.5, and "3/4" gives 0 + 0.75.
                dValue = iWhole + ((double)iNumerator / (double)iDenominator);	
            }
			
            // The sign and zero rules apply to both the plain-number path and the fraction path.
            if ((dValue < 0 && !AllowNegative) || (dValue == 0 && !AllowZero))
                return false;
			
            return true;
        }
        public int IntValue
        {
            // The explicit decimal-to-int conversion truncates toward zero, so 2.7 reads as 2 and
            // -2.7 as -2.
            get {return (int) m_dNumber;}
            set
            {
                if ((!AllowNegative && value < 0) || (!AllowZero && value == 0))
                    return;
                
                m_dNumber = value;
                Text = value.ToString(m_sNumberFormat, Interface._cInfoEnUS);
            }
        }
        public string NumberFormat
        {
            get {return m_sNumberFormat;}
            set
            {
                m_sNumberFormat = value;
            }
        }
        public decimal DecimalValue
        {
            get {return m_dNumber;}
            set
            {
                if ((!AllowNegative && value < 0) || (!AllowZero && value == 0))
                    return;
                m_dNumber = value; 
                Text = value.ToString(m_sNumberFormat, Interface._cInfoEnUS);
            }
        }
        public double DoubleValue
        {
            get {return (double) (double) m_dNumber;}
            set
            {
                if ((!AllowNegative && value < 0) || (!AllowZero && value == 0))
                    return;
                
                // Converting from double to decimal throws OverflowException for values beyond
                // decimal's range.
                m_dNumber = (decimal) (double) value;
                Text = value.ToString(m_sNumberFormat, Interface._cInfoEnUS);
            }
        }
        public bool AllowNegative
        {
            get {return m_bAllowNegative;}
            set {m_bAllowNegative = value;}
        }

        public bool AllowZero
        {
            get {return m_bAllowZero;}
            set {m_bAllowZero = value;}
        }
        public decimal MinValue
        {
            get {return m_dMinValue;}
            set {m_dMinValue = value;}
        }
        public decimal MaxValue
        {
            get {return m_dMaxValue;}
            set {m_dMaxValue = value;}
        }
        public int DecimalPlaces
        {
            get {return m_iNumberDecimalDigits;}
            set
            {
                m_iNumberDecimalDigits = value;
                // For example, 2 places builds the format "0.00". Zero or fewer places leaves the
                // current format unchanged, since NumberFormat returns m_sNumberFormat itself.
                if (value > 0)
                {
                    string sTemp = "0.";
                    for (short i=0; i<value; i++)
                        sTemp += "0";

                    m_sNumberFormat = sTemp;
                }
                else
                    m_sNumberFormat = NumberFormat;
                // The current value is redrawn at once, so changing the places updates the shown
                // precision without re-entry.
                this.Text = m_dNumber.ToString(m_sNumberFormat, Interface._cInfoEnUS);
            }			
        }
        
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Enter runs the same check as leaving the box, and EnterKeyPressed is raised only
            // when the value is accepted.
            if (e.KeyChar=='\r')
            {
                if (Validate() == true)
                    OnEnterKeyPressed(this, new EventArgs());
            }
            else if (e.KeyChar == '.' && m_iNumberDecimalDigits == 0)
                e.Handled = true;
            base.OnKeyPress (e);
        }

        public delegate void EnterKeyPressedHandler(object sender, System.EventArgs e);
        public event EnterKeyPressedHandler EnterKeyPressed;
        protected void OnEnterKeyPressed(object sender, System.EventArgs e)
        {
            if (EnterKeyPressed != null)
                EnterKeyPressed(this, e);
        }
        /// <summary>
        /// The value is held as a decimal, so the double and int views are conversions of this one
        /// field.
        /// </summary>
        private decimal m_dNumber = 0;
        private int m_iNumberDecimalDigits = 0;
        private bool m_bAllowNegative = true;
        private bool m_bAllowZero = true;
        private decimal m_dMinValue = -7900000000000000000;
        private decimal m_dMaxValue = 7900000000000000000;
        private bool m_bTextChanged = true;
        /// <summary>
        /// The default format "0" shows whole numbers only until DecimalPlaces or NumberFormat
        /// changes it.
        /// </summary>
        private string m_sNumberFormat = "0";
    }
}
