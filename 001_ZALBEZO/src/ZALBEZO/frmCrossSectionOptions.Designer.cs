using System;
using System.Windows.Forms;

namespace ZALBEZO
{
    public partial class frmCrossSectionOptions : Form
    {
        private void btOK_Click(object sender, EventArgs e)
        {
            int i;

            if ((i = numericBoxOffset4.IntValue % numericBoxS4.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(348, "Distance between offset annotations must be a multiple of vertical grid lines spacing") + " (=" + numericBoxS4.IntValue + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                xTabControlGeneral.SelectedTab = xTabItemProfile;
                numericBoxOffset4.Focus();
                return;
            }
            if ((i = numericBoxElevation4.IntValue % numericBoxE4.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(511, "Distance between elevation annotations must be a multiple of horizontal grid lines spacing") + "(=" + numericBoxE4.IntValue + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                xTabControlGeneral.SelectedTab = xTabItemOptions;
                numericBoxElevation4.Focus();
                return;
            }

            if ((i = numericBoxPadInf.IntValue % numericBoxS4.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(349, "Left padding distance must be a multiple of vertical grid lines spacing") + "(=" + numericBoxS4.IntValue + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                xTabControlGeneral.SelectedTab = xTabItemPad;
                numericBoxPadInf.Focus();
                return;
            }
            if ((i = numericBoxPadSup.IntValue % numericBoxS4.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(350, "Right padding distance must be a multiple of vertical grid lines spacing") + "(=" + numericBoxS4.IntValue + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                xTabControlGeneral.SelectedTab = xTabItemPad;
                numericBoxPadSup.Focus();
                return;
            }
            if ((i = numericBoxPadUp.IntValue % numericBoxE4.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(351, "Top padding distance must be a multiple of horizontal grid lines spacing") + "(=" + numericBoxE4.IntValue + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                xTabControlGeneral.SelectedTab = xTabItemPad;
                numericBoxPadUp.Focus();
                return;
            }
            if ((i = numericBoxPadDn.IntValue % numericBoxE4.IntValue) != 0)
            {
                MessageBox.Show(Functions.GetTranslatedMessage(352, "Bottom padding distance must be a multiple of horizontal grid lines spacing") + "(=" + numericBoxE4.IntValue + ")", "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                xTabControlGeneral.SelectedTab = xTabItemPad;
                numericBoxPadDn.Focus();
                return;
            }
            if ((numericBoxPadAll.DoubleValue == 0) && (numericBoxPadS.DoubleValue == 0))
            {
                MessageBox.Show(Functions.GetTranslatedMessage(353, "Offset distance left or right must be non zero."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                xTabControlGeneral.SelectedTab = xTabItemProfile;
                numericBoxPadAll.Focus();
                return;
            }

            _LISPresult += "(";
            _LISPresult += "(" + numericBoxE1.DoubleValue + " " + numericBoxE2.DoubleValue + ")";
            _LISPresult += " (" + numericBoxS1.DoubleValue + " " + numericBoxS2.DoubleValue + ")";
            _LISPresult += checkBoxS1.Checked ? " 1" : " 0";
            _LISPresult += " (" + acColorButtonS.ColorIndex + " " + acColorButtonS.AcColor.R + " " + acColorButtonS.AcColor.G + " " + acColorButtonS.AcColor.B + ")";
            _LISPresult += " \"" + textBoxX2.Text + "\"";
            _LISPresult += " " + numericBoxS3.IntValue;
            _LISPresult += checkBoxS2.Checked ? " 1" : " 0";
            _LISPresult += " " + textBoxX5.DoubleVal;
            _LISPresult += " " + numericBoxS6.DoubleValue;
            _LISPresult += " \"" + textBoxX1.Text+"\"";
            _LISPresult += " " + numericBoxS5.DoubleValue;
            _LISPresult += " " + (int)numericBoxS7.Value;
            _LISPresult += " (" + acColorButtonS2.ColorIndex + " " + acColorButtonS2.AcColor.R + " " + acColorButtonS2.AcColor.G + " " + acColorButtonS2.AcColor.B + ")";
            _LISPresult += " \"" + textBoxX7.Text + "\"";
            _LISPresult += " \"" + textBoxX6.Text + "\"";
            _LISPresult += " " + numericBoxPadAll.DoubleValue;
            _LISPresult += " " + numericBoxPadS.DoubleValue;
            _LISPresult += checkBoxS4.Checked ? " 1" : " 0";
            _LISPresult += checkBoxS3.Checked ? " 1" : " 0";
            _LISPresult += " " + numericBoxOffset4.IntValue;
            _LISPresult += " " + numericBoxOffset1.DoubleValue;
            _LISPresult += " " + (int)numericBoxOffset3.Value;
            _LISPresult += " (" + acColorButtonOffset.ColorIndex + " " + acColorButtonOffset.AcColor.R + " " + acColorButtonOffset.AcColor.G + " " + acColorButtonOffset.AcColor.B + ")";
            _LISPresult += " \"" + textBoxOffset1.Text + "\"";
            _LISPresult += " \"" + textBoxOffset2.Text + "\"";
            _LISPresult += checkBoxS9.Checked ? " 1" : " 0";
            _LISPresult += checkBoxS10.Checked ? " 1" : " 0";
            _LISPresult += " " + numericBoxElevation4.IntValue;
            _LISPresult += " " + numericBoxOffset2.DoubleValue;
            _LISPresult += " " + (int)numericBoxOffset8.Value;
            _LISPresult += " (" + acColorButtonOffset1.ColorIndex + " " + acColorButtonOffset1.AcColor.R + " " + acColorButtonOffset1.AcColor.G + " " + acColorButtonOffset1.AcColor.B + ")";
            _LISPresult += " \"" + textBoxOffset3.Text + "\"";
            _LISPresult += " \"" + textBoxOffset4.Text + "\"";
            _LISPresult += checkBoxS11.Checked ? " 1" : " 0";
            _LISPresult += " " + numericBoxS4.IntValue.ToString(Interface._cInfoEnUS);
            _LISPresult += " " + numericBoxE4.IntValue.ToString(Interface._cInfoEnUS);
            _LISPresult += " " + numericBoxPadInf.IntValue.ToString(Interface._cInfoEnUS);
            _LISPresult += " " + numericBoxPadSup.IntValue.ToString(Interface._cInfoEnUS);
            _LISPresult += " " + numericBoxPadUp.IntValue.ToString(Interface._cInfoEnUS);
            _LISPresult += " " + numericBoxPadDn.IntValue.ToString(Interface._cInfoEnUS);
            _LISPresult += " (" + acColorButtonS3.ColorIndex + " " + acColorButtonS3.AcColor.R + " " + acColorButtonS3.AcColor.G + " " + acColorButtonS3.AcColor.B + ")";
            _LISPresult += " \"" + textBoxX8.Text + "\"";
            _LISPresult += " (" + acColorButtonS8.ColorIndex + " " + acColorButtonS8.AcColor.R + " " + acColorButtonS8.AcColor.G + " " + acColorButtonS8.AcColor.B + ")";
            _LISPresult += " (" + acColorButtonS4.ColorIndex + " " + acColorButtonS4.AcColor.R + " " + acColorButtonS4.AcColor.G + " " + acColorButtonS4.AcColor.B + ")";
            _LISPresult += " \"" + textBoxL3.Text + "\"";
            _LISPresult += " " + numericBoxL1.DoubleValue;
            _LISPresult += " " + numericBoxL2.DoubleValue;
            _LISPresult += " " + numericBoxL3.DoubleValue;
            _LISPresult += " " + (int)numericBoxL7.Value;
            _LISPresult += " (" + acColorButtonS5.ColorIndex + " " + acColorButtonS5.AcColor.R + " " + acColorButtonS5.AcColor.G + " " + acColorButtonS5.AcColor.B + ")";
            _LISPresult += " \"" + textBoxL5.Text + "\"";
            _LISPresult += " \"" + textBoxL6.Text + "\"";
            _LISPresult += " " + (checkBoxS12.Checked ? "1" : "0");
            _LISPresult += " " + numericBoxL4.DoubleValue;
            _LISPresult += " " + numericBoxL5.DoubleValue;
            _LISPresult += " " + (checkBoxS6.Checked ? "1" : "0");
            _LISPresult += " " + (checkBoxS8.Checked ? "1" : "0");
            _LISPresult += " " + (checkBoxS7.Checked ? "1" : "0");
            _LISPresult += " " + (checkBoxS5.Checked ? "1" : "0");
            _LISPresult += " " + numericBoxP2.DoubleValue;
            _LISPresult += " " + (int)numericBoxL8.Value;
            _LISPresult += " (" + acColorButtonS6.ColorIndex + " " + acColorButtonS6.AcColor.R + " " + acColorButtonS6.AcColor.G + " " + acColorButtonS6.AcColor.B + ")";
            _LISPresult += " \"" + textBoxL9.Text + "\"";
            _LISPresult += " \"" + textBoxL7.Text + "\"";
            _LISPresult += checkBoxS14.Checked ? " 1" : (acRadioButtonS3.Checked ? " 2" : " 3");
            _LISPresult += " (" + numericBoxO1.DoubleValue + " " + numericBoxO2.DoubleValue + ")";
            _LISPresult += checkBoxS28.Checked ? " 1" : " 0";
            _LISPresult += " \"" + textBoxS30.Text + "\"";
            _LISPresult += " \"" + textBoxS31.Text + "\"";
            _LISPresult += checkBoxS15.Checked ? " 1" : " 0";
            _LISPresult += checkBoxS16.Checked ? " 1" : " 0";
            _LISPresult += " \"" + textBoxS33.Text + "\"";
            _LISPresult += " \"" + textBoxS34.Text + "\"";
            _LISPresult += " " + numericBoxS29.DoubleValue;
            _LISPresult += " (" + acColorButtonS7.ColorIndex + " " + acColorButtonS7.AcColor.R + " " + acColorButtonS7.AcColor.G + " " + acColorButtonS7.AcColor.B + ")";
            _LISPresult += " \"" + textBoxS35.Text + "\"";
            _LISPresult += " \"" + textBoxS36.Text + "\"";
            _LISPresult += " \"" + textBoxS46.Text + "\"";
            _LISPresult += " \"" + textBoxS47.Text + "\"";
            _LISPresult += ")";

            updateOptions();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
