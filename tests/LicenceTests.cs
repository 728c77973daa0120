/*
 * Runs the licence members against a licensing component that refuses every code. It covers the
 * evaluation flag, the licence manager dialog driven through its text box and save button, and key
 * conversion between Base64 and Base32 text. The network check is compared with the system's own
 * answer.
 */
using System.Windows.Forms;
using LogicNP.CryptoLicensing;
using Xunit;

namespace ZALBEZO.Tests
{
    /// <summary>
    /// Licence and the other chores of ZALBEZO.Interface, with the licensing replacement that
    /// always refuses.
    /// </summary>
    public class LicenceTests
    {
        [Fact]
        public void WithoutAValidLicenceTheProductIsTheEvaluationDemo()
        {
            // With every code refused, the evaluation flag is 1.
            Assert.Equal(1, new Interface().CE_IsEvaluationDemo());
        }

        [Fact]
        public void LicenceManagerRefusesACode()
        {
            Interface app = new Interface();
            string caption = null;
            Form licForm = null;
            // The first handler fills the licence form and saves it. The second handler receives
            // the refusal message, records its caption, and closes both the message and the
            // licence form so that CE_LicenseManager returns.
            Dialogs.Answer<object>(() => { app.CE_LicenseManager(0); return null; },
                f => { licForm = f; Dialogs.Find<TextBox>(f, "textBoxLicense").Text = "AAAA-BBBB-CCCC"; Dialogs.Click(f, "buttonSaveLicense"); },
                message => { caption = message.Text; message.Close(); licForm.Close(); });
            // The refusal names the licence status under the evaluation's caption; nothing is saved.
            Assert.Equal("CAD-Earth 30 day demo", caption);
            // _license is static, so the status of the refused code stays readable after the
            // dialog closes.
            Assert.Equal(LicenseStatus.SignatureInvalid, Interface._license.Status);
            Assert.Equal(1, app.CE_IsEvaluationDemo());
        }

        [Fact]
        public void KeysConvertBetweenBase64AndBase32()
        {
            Interface app = new Interface();
            Assert.Equal("JBSWY3DPEE======", app.CE_Key64To32("SGVsbG8h"));
            Assert.Equal("SGVsbG8h", app.CE_Key32To64("JBSWY3DPEE======"));
            string key = "q83vASNFZ4mrze8BI0VniQ==";
            // Converting to Base32 and back must return the same key.
            Assert.Equal(key, app.CE_Key32To64(app.CE_Key64To32(key)));
        }

        [Fact]
        public void AKeyNotValidInItsEncodingGivesNothing()
        {
            Interface app = new Interface();
            // Space and ! are outside the Base64 alphabet.
            Assert.Equal("", app.CE_Key64To32("not base64!"));
            // The digit 1 is outside the Base32 alphabet of A–Z and 2–7.
            Assert.Equal("", app.CE_Key32To64("JBSWY3D1"));
            // Seven characters don't make a whole Base32 group of eight.
            Assert.Equal("", app.CE_Key32To64("JBSWY3D"));
        }

        [Fact]
        public void NetworkAvailabilityIsTheSystemsAnswer()
        {
            // The system's answer is mapped to 1 or 0, because the method returns an int.
            int expected = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable() ? 1 : 0;
            Assert.Equal(expected, new Interface().CE_IsNetWorkAvailable());
        }
    }
}
