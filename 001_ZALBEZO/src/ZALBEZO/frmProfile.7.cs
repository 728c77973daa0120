namespace ZALBEZO
{
    /// <summary>
    /// Screen that helps the user edit profile
    /// </summary>
    public partial class frmProfile : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets the translated texts of the form's controls
        /// </summary>
        private void TranslateForm()
        {
            // Translation runs only when a message document has been loaded; otherwise every
            // control keeps the caption it was given at design time, so the form still shows
            // readable text when no translation is available.
            if (Interface._messageDoc != null)
            {
                // Layout is held for the whole batch because each Text change can make auto-sized
                // labels, buttons and tab headers recompute their size; suspending lets the form
                // lay out once at the end instead of once per caption.
                this.SuspendLayout();
                // Message numbers are keys into the shared message document, not positions on the
                // form. Several controls below reuse the same number (for example 21, 22, 23, 25,
                // 42 and 94 appear many times), so changing the text behind one number changes
                // every caption that uses it, here and on other forms.
                this.Text = Functions.GetTranslatedMessage(252, "");
                // Each call passes an empty string as the second argument; what that argument does
                // is decided by GetTranslatedMessage, so a control's caption depends entirely on
                // what that function returns for the given number.
                this.c3114ab5f2b84bb4e4e8e35a37fc9a29b.Text = Functions.GetTranslatedMessage(5, "");
                this.c90ce9ec4ba01b29982045a7d6a8d20da.Text = Functions.GetTranslatedMessage(6, "");
                this.c76d9e6d214735b0763f14fc76078a697.Text = Functions.GetTranslatedMessage(8, "");
                this.cec1c79ea9ae19f57225923e08855a14e.Text = Functions.GetTranslatedMessage(47, "");
                this.c1b02aa58af49ce526063c662045b48a1.Text = Functions.GetTranslatedMessage(254, "");
                this.ca62515f44dcaf821696de88ac446b384.Text = Functions.GetTranslatedMessage(255, "");
                this.c452ebef6711643c998011a63deb4e1f7.Text = Functions.GetTranslatedMessage(256, "");
                this.c1856c8d8e87409ed918e21b2c0c9dc3c.Text = Functions.GetTranslatedMessage(257, "");
                this.c23081e3320779c60ae9aafcce473c2c2.Text = Functions.GetTranslatedMessage(258, "");
                this.c6aa3ef3bedfcff8a5ef04ca008d94a3a.Text = Functions.GetTranslatedMessage(259, "");
                this.cc6403ce7c618ff3fabf71b2e397c0fbf.Text = Functions.GetTranslatedMessage(260, "");
                this.c4c5d1be8cfd41dbd25b875e9cd88f915.Text = Functions.GetTranslatedMessage(261, "");
                this.c986cdbd88c631e5bb696c3b026d4d66e.Text = Functions.GetTranslatedMessage(55, "");
                this.cabf67ed50f8f7908b88f8c190dc2c34f.Text = Functions.GetTranslatedMessage(56, "");
                this.c2fcc552cf709f9733aac8a0d76adc1dd.Text = Functions.GetTranslatedMessage(57, "");
                this.c04fd382a3f4f7f8ebe4b5ad924bb6c50.Text = Functions.GetTranslatedMessage(262, "");
                this.c3e744fd0a4f92c5a34129d0014089847.Text = Functions.GetTranslatedMessage(263, "");
                this.cbda5d77da2845cfdcfbfc2c29151f269.Text = Functions.GetTranslatedMessage(264, "");
                this.c2fc01230bd9037b413dab552c60ea350.Text = Functions.GetTranslatedMessage(265, "");
                this.c1709b460ca5afd2d399b98818b48d8f6.Text = Functions.GetTranslatedMessage(60, "");
                this.c069bd7c6632dfa20ff050cace44e5f46.Text = Functions.GetTranslatedMessage(61, "");
                this.cfe6cddcb2e6ba1a80775063b7092d2d5.Text = Functions.GetTranslatedMessage(62, "");
                this.c6c14de22579d1be9d954703dc07aecc1.Text = Functions.GetTranslatedMessage(266, "");
                this.c4482a7e8d4c815dd8a0659a5268950e6.Text = Functions.GetTranslatedMessage(267, "");
                // Two different controls take message 63 in a row; they are meant to show the same
                // caption, so keep their numbers paired if one is changed.
                this.cab0a2eaba9589d9d595d3ab1f543e280.Text = Functions.GetTranslatedMessage(63, "");
                this.cfe9a80805a7de82e298e12f51cd2252f.Text = Functions.GetTranslatedMessage(63, "");
                this.c072217ea8df5794603affb7cbb9233bc.Text = Functions.GetTranslatedMessage(64, "");
                this.c80cc508fd9c47a2a734de744438c0189.Text = Functions.GetTranslatedMessage(65, "");
                this.c86072a8d176acadcea2bfccb3ac394d6.Text = Functions.GetTranslatedMessage(37, "");
                this.c2b111584a9a832da6d490d8c07f35d6b.Text = Functions.GetTranslatedMessage(66, "");
                this.c07f9cd4b2b15b969d160b56557a299d6.Text = Functions.GetTranslatedMessage(68, "");
                this.c87f5a1d39a052c8204c2bdc1177f249e.Text = Functions.GetTranslatedMessage(268, "");
                // From here on, small numbers such as 20 to 25 recur across many groups, which
                // suggests repeated option captions shared by similar sections; a new control of
                // the same kind should reuse the existing number rather than add a new message.
                this.c72a111c4dcd227731151cb959873866b.Text = Functions.GetTranslatedMessage(21, "");
                this.c1d502f2c563f5442a7162ca00b329cad.Text = Functions.GetTranslatedMessage(21, "");
                this.c8dd247b59446bf07c9b7be306f84c50a.Text = Functions.GetTranslatedMessage(22, "");
                this.c4b6ce8f386aefe3408816b8126cd0e47.Text = Functions.GetTranslatedMessage(23, "");
                this.ca2f4efd774ae32087263753957f25dab.Text = Functions.GetTranslatedMessage(23, "");
                this.cbd53d0ddd57d1a378fb4808b6d10b53f.Text = Functions.GetTranslatedMessage(22, "");
                this.cbf4f103b20e8601d128464242e96f93a.Text = Functions.GetTranslatedMessage(21, "");
                this.c96be5b931fdc8d817597bbecbe6da7ee.Text = Functions.GetTranslatedMessage(25, "");
                this.cb3f007ad04eb08307fd82e1e49788c5c.Text = Functions.GetTranslatedMessage(25, "");
                this.c1243cf50c43d9d70f4e6692472cf4565.Text = Functions.GetTranslatedMessage(90, "");
                this.c569b2f558788aa168ba74a6fec314350.Text = Functions.GetTranslatedMessage(76, "");
                this.ccafb963ba8a5cc78101fa6cf94338b97.Text = Functions.GetTranslatedMessage(269, "");
                this.c119e2cffdc39802eef227fadadd1d241.Text = Functions.GetTranslatedMessage(270, "");
                this.cdd141ede66bc66a1388d1b53d2efe676.Text = Functions.GetTranslatedMessage(22, "");
                this.c2390e44f87abc073b23c2511b2210207.Text = Functions.GetTranslatedMessage(85, "");
                this.c02cec806ca9a700ee43d7c37d365b3d0.Text = Functions.GetTranslatedMessage(21, "");
                this.c0d966a973608671a14e0e36a6d8f7971.Text = Functions.GetTranslatedMessage(84, "");
                this.c5bf55ec08ca54da9f58b83d6c4f6037a.Text = Functions.GetTranslatedMessage(71, "");
                this.cc6a750ba752dbd106e150acb1279402a.Text = Functions.GetTranslatedMessage(25, "");
                this.c1acf6560fd7a3c41c938423ed613af5e.Text = Functions.GetTranslatedMessage(20, "");
                this.cf9d9047c5fdbbe3de544183ea492c156.Text = Functions.GetTranslatedMessage(77, "");
                this.c211156d76f8db74606e9d490a778de78.Text = Functions.GetTranslatedMessage(20, "");
                this.c58b9d8fc18091a081955e8ca74bb36d5.Text = Functions.GetTranslatedMessage(78, "");
                this.cbfa00df2174f861c81549c6e65db01ce.Text = Functions.GetTranslatedMessage(23, "");
                this.c9eeb7552db15a271b02b23054de19ba9.Text = Functions.GetTranslatedMessage(80, "");
                this.cb63a34c02d013a599ce357a0d92fc78e.Text = Functions.GetTranslatedMessage(81, "");
                this.ca99034c396c32a8d0472f6168fdedd87.Text = Functions.GetTranslatedMessage(82, "");
                this.cc6bdff3d00e07252e8f786d159080174.Text = Functions.GetTranslatedMessage(83, "");
                this.c7739061d8fa9e8e469af6c390da74a4c.Text = Functions.GetTranslatedMessage(22, "");
                this.c0839a0f52fab395a5f133a7742151692.Text = Functions.GetTranslatedMessage(21, "");
                this.c5ee0198c1f83c4fb064ddad53ebbfcfb.Text = Functions.GetTranslatedMessage(20, "");
                this.c9c5b0d509e5a74e06ebfe32ad4fe1407.Text = Functions.GetTranslatedMessage(88, "");
                this.ca42125d57a95e5874ee14debc5617f09.Text = Functions.GetTranslatedMessage(89, "");
                this.ce5bbc01cbe7dd5571e3b3c3ba5e0a58a.Text = Functions.GetTranslatedMessage(20, "");
                this.cfb47e6a4875cf83e55600fb9c84441e2.Text = Functions.GetTranslatedMessage(23, "");
                this.ceb88d888a571312e55e4a7b3224f8ade.Text = Functions.GetTranslatedMessage(25, "");
                this.cc0581283d3cacc88d3ff7c3319d3d4f6.Text = Functions.GetTranslatedMessage(24, "");
                this.c17a64688ae6c704bc211dedb53bb1212.Text = Functions.GetTranslatedMessage(30, "");
                this.c84b706a3ef01bf3bbcec972bc5b6d5d8.Text = Functions.GetTranslatedMessage(71, "");
                this.c443889db1b0338b9421c9224f99ad46a.Text = Functions.GetTranslatedMessage(22, "");
                this.cae9b2920361e067e5cec69bafbfeacab.Text = Functions.GetTranslatedMessage(23, "");
                this.c75743b62e0658ee16ebfd71c590af8bb.Text = Functions.GetTranslatedMessage(21, "");
                this.c934b6fa588a8ec29814f8772daad818a.Text = Functions.GetTranslatedMessage(92, "");
                this.cd1ed7018a2ca41fb93fa5dcbd448ff84.Text = Functions.GetTranslatedMessage(25, "");
                this.c934c382e38a7a9207bc3abe5a671cdbd.Text = Functions.GetTranslatedMessage(91, "");
                this.cc0b1f1deb813acd998462f6e1c42e0eb.Text = Functions.GetTranslatedMessage(88, "");
                this.c7b7579da0e1f2c9c90541d46cded9869.Text = Functions.GetTranslatedMessage(80, "");
                this.c2c83a219da5bbff8497d7e3e288d729c.Text = Functions.GetTranslatedMessage(89, "");
                this.c8c6db001dd8063a86cd2f0082fa2cff7.Text = Functions.GetTranslatedMessage(23, "");
                this.c4fe26883dc6a56ab06915551cf0317d1.Text = Functions.GetTranslatedMessage(22, "");
                this.c6c9114b66c4d25b10cf46c0d638a8d2a.Text = Functions.GetTranslatedMessage(76, "");
                this.ccd25e007cd212c37bc66261e11e22370.Text = Functions.GetTranslatedMessage(25, "");
                // Messages 42, 94 and 95 are assigned to many controls in this stretch, so editing
                // the text of any of them affects all of these captions at once.
                this.ccda5a80ea1a919172f31c42238a70e69.Text = Functions.GetTranslatedMessage(42, "");
                this.ca25050e77805573f4e528ced72b1f10c.Text = Functions.GetTranslatedMessage(94, "");
                this.c70c980257143409c5ce00abfd3b3aa16.Text = Functions.GetTranslatedMessage(42, "");
                this.c646bf06e53cc6ba652d46385c6e33192.Text = Functions.GetTranslatedMessage(94, "");
                this.cc40ea71743ef40bd08501ae88075e47b.Text = Functions.GetTranslatedMessage(94, "");
                this.cd1879376a87768a6e091b4199f618d3c.Text = Functions.GetTranslatedMessage(94, "");
                this.caecdd066b3f58eedb90c5126698a1731.Text = Functions.GetTranslatedMessage(94, "");
                this.c4cd179c8521bf5dd7d6a9ff80c421710.Text = Functions.GetTranslatedMessage(94, "");
                this.cafd3cb111beb72f9e35254e31241a1bf.Text = Functions.GetTranslatedMessage(94, "");
                this.c13af910bb9cfa8937329995293402557.Text = Functions.GetTranslatedMessage(95, "");
                this.c48d6f71664fd07152215cf4830fac4b2.Text = Functions.GetTranslatedMessage(94, "");
                this.ce2ebe4bf72e833cc09a0adf473ccdd5a.Text = Functions.GetTranslatedMessage(95, "");
                this.c2a088c7e7f6cb2b318932379bc3a4196.Text = Functions.GetTranslatedMessage(42, "");
                this.cffc19dc79c404eb9b0da9081c422f26d.Text = Functions.GetTranslatedMessage(94, "");
                this.c6ff7077b075a21ef9a0bf46b20bb4a4f.Text = Functions.GetTranslatedMessage(42, "");
                this.c505a68947611981d378fc2ebabc60aaf.Text = Functions.GetTranslatedMessage(95, "");
                this.c130aff49a8c95d09e0ffa37508f4aecc.Text = Functions.GetTranslatedMessage(94, "");
                this.ca67be6dfc43b9f7356a3fe9ee9930f44.Text = Functions.GetTranslatedMessage(94, "");
                this.cb3e84646ca0cb2df51bb403f91e798df.Text = Functions.GetTranslatedMessage(94, "");
                this.c796f45c8d39b63090efed04b3e920e16.Text = Functions.GetTranslatedMessage(42, "");
                this.c49460317fe882015772a3cea12603b84.Text = Functions.GetTranslatedMessage(94, "");
                this.c1f81640d4672b3a6e3551cecec3431fb.Text = Functions.GetTranslatedMessage(42, "");
                this.c1de4e9b15477fc57f5d84b6e8175747b.Text = Functions.GetTranslatedMessage(97, "");
                this.cea66ea5ad54d4bbb310f1027a61e98a8.Text = Functions.GetTranslatedMessage(98, "");
                this.cbe68a86c9ad4df14d4fadcd25579b1a0.Text = Functions.GetTranslatedMessage(101, "");
                this.ca54ee07aefc618bb0a580a5b24bd42cd.Text = Functions.GetTranslatedMessage(102, "");
                this.c6fa596f0af4a9cfafb271666c3e6e792.Text = Functions.GetTranslatedMessage(103, "");
                this.cee63d01a1a046cdaf89a9911f2797cd9.Text = Functions.GetTranslatedMessage(99, "");
                this.c2060cdb82b3e62a84dcebbcc537714f5.Text = Functions.GetTranslatedMessage(100, "");
                // The numbers 252 to 275 appear only in this method among the calls shown, while
                // the lower numbers are shared with other captions; a new caption unique to this
                // dialog fits after 275 only if that number is free in the message document.
                this.cf1a1a3361b286528dfa8d4400947f3e6.Text = Functions.GetTranslatedMessage(271, "");
                this.cf3814212af048dc7cfdd631220ebd3fc.Text = Functions.GetTranslatedMessage(272, "");
                this.c82606db03cdb87878940e14c747fe14d.Text = Functions.GetTranslatedMessage(97, "");
                this.ce69c9ca8fd878800479d72a3c8e22e2e.Text = Functions.GetTranslatedMessage(98, "");
                this.cc4cc0fa50414c9001d3aab27c62fdd62.Text = Functions.GetTranslatedMessage(273, "");
                this.c5170deba623193eb9c609bcfd06a810b.Text = Functions.GetTranslatedMessage(105, "");
                this.c4c5e1fc40787a4a6cae8c5d19be11cf6.Text = Functions.GetTranslatedMessage(107, "");
                this.c128fc6cb0fbc582a57c42b52e0654799.Text = Functions.GetTranslatedMessage(66, "");
                this.cb6f4ac41919da5eff54bb5c4fc4d5b21.Text = Functions.GetTranslatedMessage(64, "");
                this.ce0c8f1a0b66bd3b5cfa647235edbb74e.Text = Functions.GetTranslatedMessage(274, "");
                this.c76694531ceef3bae6243e58b962d139b.Text = Functions.GetTranslatedMessage(68, "");
                this.cae21fe8cd3ca533cbbf91cab4b837fb1.Text = Functions.GetTranslatedMessage(108, "");
                this.c1007d7e83c49ce06c500ce4be6b4ff79.Text = Functions.GetTranslatedMessage(275, "");
                this.ccdf348ff2053c396566ff1ac47628263.Text = Functions.GetTranslatedMessage(94, "");
                this.caed70fd7ddabb03d75a191904760755f.Text = Functions.GetTranslatedMessage(109, "");
                this.ce7f488796a321f11d12cb713e2220853.Text = Functions.GetTranslatedMessage(110, "");
                // Passing false applies the pending layout changes without forcing an immediate
                // layout pass, which matches the single SuspendLayout above. Every SuspendLayout
                // needs this matching call, so any early exit added between the two must still
                // reach it or the form stays frozen.
                this.ResumeLayout(false);
            }
        }
    }
}
