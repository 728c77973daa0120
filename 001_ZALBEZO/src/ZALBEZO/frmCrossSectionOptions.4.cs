using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ZALBEZO
{
    public partial class frmCrossSectionOptions : Form
    {
        /// <summary>
        /// Switches every unit label between the English and metric wording, based on a single
        /// check box. Both branches assign the same set of controls, so toggling back and forth
        /// leaves no label showing the other system. A label added to one branch must also be added
        /// to the other.
        /// </summary>
        private void cb698ed00c6be2caa5c3b21a51117e0a9(object sender, System.EventArgs e) {
            // Only Checked is read, so the metric branch covers every state in which this option
            // is not checked.
            if (c9f405f126b0ca5bb4e5bd5be66b04216.Checked)//If English Units
            {
                // A chained assignment calls GetTranslatedMessage once and gives both controls the
                // same string, so the paired labels cannot show different text.
                c17bab65e78859da76c018b3e1b6c36f9.Text = c92a85c1f8672e5d3d81eb82f891519c5.Text = Functions.GetTranslatedMessage(95, "inch equals:");
                c354ae7d7333f278e0a67d1dadcb79369.Text = c9ed722ab45ce17c679484f0b95feaf53.Text = Functions.GetTranslatedMessage(94, "ft.");
                // The UnitsFeet flag is set in the same branch as the labels, so the control's
                // unit mode always matches the wording shown around it.
                c9997039fc7a39c0dfb5f6eb0380f2426.UnitsFeet = true;
                // Message 94 is the short length unit and 42 the small unit, as the literal texts
                // beside them show. Their metric counterparts in the other branch are 355 and 347.
                c49460317fe882015772a3cea12603b84.Text = Functions.GetTranslatedMessage(94, "ft.");
                c1f81640d4672b3a6e3551cecec3431fb.Text = Functions.GetTranslatedMessage(42, "inches");
                cc7702ca59ed4bd6060a3776cd4d718cc.Text = Functions.GetTranslatedMessage(42, "inches");
                ca25050e77805573f4e528ced72b1f10c.Text = Functions.GetTranslatedMessage(94, "ft.");
                c70c980257143409c5ce00abfd3b3aa16.Text = Functions.GetTranslatedMessage(42, "inches");
                cafd3cb111beb72f9e35254e31241a1bf.Text = c646bf06e53cc6ba652d46385c6e33192.Text = Functions.GetTranslatedMessage(94, "ft.");
                cad3375fa2260cd1881aab38a4404fa74.Text = c0545cdf47b248049447dde3b39d17869.Text = Functions.GetTranslatedMessage(94, "ft.");
                cd1879376a87768a6e091b4199f618d3c.Text = caecdd066b3f58eedb90c5126698a1731.Text = c4cd179c8521bf5dd7d6a9ff80c421710.Text = cc40ea71743ef40bd08501ae88075e47b.Text = Functions.GetTranslatedMessage(94, "ft.");
                ca67be6dfc43b9f7356a3fe9ee9930f44.Text = cb3e84646ca0cb2df51bb403f91e798df.Text = Functions.GetTranslatedMessage(94, "ft.");
                c796f45c8d39b63090efed04b3e920e16.Text = Functions.GetTranslatedMessage(42, "inches");
                ca1d58e306f6f537a45931b56bce23485.Text = c10ea609ac0c44baf0e22dddbb61c4f8c.Text = Functions.GetTranslatedMessage(94, "ft.");
                c27eb43dfb4e6acb59ba5599441dfd4ad.Text = Functions.GetTranslatedMessage(94, "ft.");
                c13af910bb9cfa8937329995293402557.Text = Functions.GetTranslatedMessage(95, "inch equals:");
                c48d6f71664fd07152215cf4830fac4b2.Text = Functions.GetTranslatedMessage(94, "ft.");
                c5d6e18507c112cd1bfcbefbe5b1e00be.Text = c7cfb98ee46d5393b0da09ffe6bbe535b.Text = Functions.GetTranslatedMessage(42, "inches");
            }
            else//If Metric Units
            {
                // These use the same controls in the same order as the English branch, with
                // messages 354, 355 and 347 in place of 95, 94 and 42.
                c17bab65e78859da76c018b3e1b6c36f9.Text = c92a85c1f8672e5d3d81eb82f891519c5.Text = Functions.GetTranslatedMessage(354, "meter equals:");
                c354ae7d7333f278e0a67d1dadcb79369.Text = c9ed722ab45ce17c679484f0b95feaf53.Text = Functions.GetTranslatedMessage(355, "m.");
                // The flag is cleared here so the control leaves feet mode whenever the English
                // option is not checked.
                c9997039fc7a39c0dfb5f6eb0380f2426.UnitsFeet = false;
                c49460317fe882015772a3cea12603b84.Text = Functions.GetTranslatedMessage(355, "m.");
                c1f81640d4672b3a6e3551cecec3431fb.Text = Functions.GetTranslatedMessage(347, "mm.");
                cc7702ca59ed4bd6060a3776cd4d718cc.Text = Functions.GetTranslatedMessage(347, "mm.");
                ca25050e77805573f4e528ced72b1f10c.Text = Functions.GetTranslatedMessage(355, "m.");
                c70c980257143409c5ce00abfd3b3aa16.Text = Functions.GetTranslatedMessage(347, "mm.");
                cafd3cb111beb72f9e35254e31241a1bf.Text = c646bf06e53cc6ba652d46385c6e33192.Text = Functions.GetTranslatedMessage(355, "m.");
                cad3375fa2260cd1881aab38a4404fa74.Text = c0545cdf47b248049447dde3b39d17869.Text = Functions.GetTranslatedMessage(355, "m.");
                cd1879376a87768a6e091b4199f618d3c.Text = caecdd066b3f58eedb90c5126698a1731.Text = c4cd179c8521bf5dd7d6a9ff80c421710.Text = cc40ea71743ef40bd08501ae88075e47b.Text = Functions.GetTranslatedMessage(355, "m.");
                ca67be6dfc43b9f7356a3fe9ee9930f44.Text = cb3e84646ca0cb2df51bb403f91e798df.Text = Functions.GetTranslatedMessage(355, "m.");
                c796f45c8d39b63090efed04b3e920e16.Text = Functions.GetTranslatedMessage(347, "mm.");
                ca1d58e306f6f537a45931b56bce23485.Text = c10ea609ac0c44baf0e22dddbb61c4f8c.Text = Functions.GetTranslatedMessage(355, "m.");
                c27eb43dfb4e6acb59ba5599441dfd4ad.Text = Functions.GetTranslatedMessage(355, "m.");
                c13af910bb9cfa8937329995293402557.Text = Functions.GetTranslatedMessage(354, "meter equals:");
                c48d6f71664fd07152215cf4830fac4b2.Text = Functions.GetTranslatedMessage(355, "m.");
                c5d6e18507c112cd1bfcbefbe5b1e00be.Text = c7cfb98ee46d5393b0da09ffe6bbe535b.Text = Functions.GetTranslatedMessage(347, "mm.");                
            }
        }
        /// <summary>
        /// Moves keyboard focus to a related field. Control.Focus returns false, without throwing,
        /// when the target cannot take focus (hidden, disabled or not yet created), and that result
        /// is ignored here.
        /// </summary>
        private void c400e53c54dcc5b504cf426a8a2681110(object sender, System.EventArgs e) {
            ca5813d9250d8c2347910c6f447a284c2.Focus();
        }
        private void ced652cc6ab12a469074c45a9eca09bd2(object sender, System.EventArgs e) {
            c25d7e2c0abbb9560a500f7417b051ec0.Focus();
        }
        private void c48144fca17d8710f929efbd0dfa0130f(object sender, System.EventArgs e) {
            cd7e803abaf5f636767f2e0483566fabe.Focus();
        }
        private void c09b9272118fad954b9872e1938a9bd22(object sender, System.EventArgs e) {
        }
        private void c80472bfa84a65d6c81f3d16d09397795(object sender, System.EventArgs e) {
            // Opens topic id 100 of the help file named by Functions._helpProv.HelpNamespace, with
            // this form as the parent window. The id is passed as a string because ShowHelp takes
            // the parameter as an object.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "100");
        }
        private void cfbd344e72ee8ed8629b9493c4cc4b67c(object sender, System.EventArgs e) {
        }
        /// <summary>
        /// Applies translated text to the form caption and its controls. This runs only when
        /// Interface._messageDoc is not null; otherwise every control keeps the text it already
        /// has.
        /// </summary>
        private void cbdb6b4d40bc54918e019f60eb5464369()
        {
            if (Interface._messageDoc != null)
            {
                // SuspendLayout batches all the text changes into one layout pass.
                // ResumeLayout(false) ends the batch without forcing an immediate layout; layout
                // then happens on the next natural trigger.
                this.SuspendLayout();
                #region Language
                // Every call in this region passes an empty string as the second argument, unlike
                // the unit handler, which passes literal wording.
                this.Text = Functions.GetTranslatedMessage(43, "");
                this.c3114ab5f2b84bb4e4e8e35a37fc9a29b.Text = Functions.GetTranslatedMessage(5, "");
                this.c90ce9ec4ba01b29982045a7d6a8d20da.Text = Functions.GetTranslatedMessage(6, "");
                this.c64518ce42218421dc4385724fb4c667d.Text = Functions.GetTranslatedMessage(8, "");
                this.c226ef6fde4d24df2fd6cb79f5e8692ea.Text = Functions.GetTranslatedMessage(44, "");
                this.c5628a1c442beeee8fe308fc1540445c5.Text = Functions.GetTranslatedMessage(45, "");
                this.c32379523045fe6f369fe8a3c0886a51b.Text = Functions.GetTranslatedMessage(46, "");
                this.ca9a69202053d89c2a2af4ebb7d6de4e2.Text = Functions.GetTranslatedMessage(47, "");
                this.cac39f03e2d84126256a95b8a0ff30326.Text = Functions.GetTranslatedMessage(48, "");
                this.c669298a784c88264fd0ad394a09c9945.Text = Functions.GetTranslatedMessage(49, "");
                this.cdce395b9e98fc7e0315695222bd4560b.Text = Functions.GetTranslatedMessage(50, "");
                this.c23081e3320779c60ae9aafcce473c2c2.Text = Functions.GetTranslatedMessage(51, "");
                this.ccb9182be645fa5173b7d5bd4eaac5a0e.Text = Functions.GetTranslatedMessage(36, "");
                this.c330c9cef1cb7f344cb2accc656d8dc34.Text = Functions.GetTranslatedMessage(52, "");
                this.c1ae0a06227fc795ef542c46a86153a4a.Text = Functions.GetTranslatedMessage(53, "");
                this.c931c3bf4c84af3b6e0a9ed175afebb75.Text = Functions.GetTranslatedMessage(54, "");
                this.c986cdbd88c631e5bb696c3b026d4d66e.Text = Functions.GetTranslatedMessage(55, "");
                this.cabf67ed50f8f7908b88f8c190dc2c34f.Text = Functions.GetTranslatedMessage(56, "");
                this.c2fcc552cf709f9733aac8a0d76adc1dd.Text = Functions.GetTranslatedMessage(57, "");
                this.c04fd382a3f4f7f8ebe4b5ad924bb6c50.Text = Functions.GetTranslatedMessage(58, "");
                this.c3e744fd0a4f92c5a34129d0014089847.Text = Functions.GetTranslatedMessage(59, "");
                this.c1709b460ca5afd2d399b98818b48d8f6.Text = Functions.GetTranslatedMessage(60, "");
                this.c069bd7c6632dfa20ff050cace44e5f46.Text = Functions.GetTranslatedMessage(61, "");
                this.cfe6cddcb2e6ba1a80775063b7092d2d5.Text = Functions.GetTranslatedMessage(62, "");
                // Several message numbers (for example 20, 21, 22, 23, 25, 37, 56, 63, 71 and 80)
                // are shared by more than one control. Changing the text of one such message
                // therefore changes every control that uses it.
                this.c6c14de22579d1be9d954703dc07aecc1.Text = Functions.GetTranslatedMessage(56, "");
                this.c4482a7e8d4c815dd8a0659a5268950e6.Text = Functions.GetTranslatedMessage(37, "");
                this.cab0a2eaba9589d9d595d3ab1f543e280.Text = Functions.GetTranslatedMessage(63, "");
                this.cfe9a80805a7de82e298e12f51cd2252f.Text = Functions.GetTranslatedMessage(63, "");
                this.c072217ea8df5794603affb7cbb9233bc.Text = Functions.GetTranslatedMessage(64, "");
                this.c80cc508fd9c47a2a734de744438c0189.Text = Functions.GetTranslatedMessage(65, "");
                this.c86072a8d176acadcea2bfccb3ac394d6.Text = Functions.GetTranslatedMessage(37, "");
                this.c2b111584a9a832da6d490d8c07f35d6b.Text = Functions.GetTranslatedMessage(66, "");
                this.c6df0aac9e2502a97096d7ace3c470fb2.Text = Functions.GetTranslatedMessage(67, "");
                this.c07f9cd4b2b15b969d160b56557a299d6.Text = Functions.GetTranslatedMessage(68, "");
                this.c87f5a1d39a052c8204c2bdc1177f249e.Text = Functions.GetTranslatedMessage(20, "");
                this.c72a111c4dcd227731151cb959873866b.Text = Functions.GetTranslatedMessage(69, "");
                this.c1d502f2c563f5442a7162ca00b329cad.Text = Functions.GetTranslatedMessage(21, "");
                this.c8dd247b59446bf07c9b7be306f84c50a.Text = Functions.GetTranslatedMessage(22, "");
                this.c4b6ce8f386aefe3408816b8126cd0e47.Text = Functions.GetTranslatedMessage(23, "");
                this.ca2f4efd774ae32087263753957f25dab.Text = Functions.GetTranslatedMessage(70, "");
                this.cbd53d0ddd57d1a378fb4808b6d10b53f.Text = Functions.GetTranslatedMessage(20, "");
                this.cbf4f103b20e8601d128464242e96f93a.Text = Functions.GetTranslatedMessage(23, "");
                this.c62f2390e8dcdf87892b013cd7ed7cbe0.Text = Functions.GetTranslatedMessage(22, "");
                this.c96be5b931fdc8d817597bbecbe6da7ee.Text = Functions.GetTranslatedMessage(21, "");
                this.cb3f007ad04eb08307fd82e1e49788c5c.Text = Functions.GetTranslatedMessage(22, "");
                this.c1243cf50c43d9d70f4e6692472cf4565.Text = Functions.GetTranslatedMessage(71, "");
                this.c569b2f558788aa168ba74a6fec314350.Text = Functions.GetTranslatedMessage(25, "");
                this.ccafb963ba8a5cc78101fa6cf94338b97.Text = Functions.GetTranslatedMessage(72, "");
                this.c119e2cffdc39802eef227fadadd1d241.Text = Functions.GetTranslatedMessage(73, "");
                this.cdd141ede66bc66a1388d1b53d2efe676.Text = Functions.GetTranslatedMessage(21, "");
                this.c2390e44f87abc073b23c2511b2210207.Text = Functions.GetTranslatedMessage(76, "");
                this.c02cec806ca9a700ee43d7c37d365b3d0.Text = Functions.GetTranslatedMessage(20, "");
                this.c0d966a973608671a14e0e36a6d8f7971.Text = Functions.GetTranslatedMessage(23, "");
                this.c5bf55ec08ca54da9f58b83d6c4f6037a.Text = Functions.GetTranslatedMessage(22, "");
                this.c0104c8db5a92fc772895dd09d60dc3c0.Text = Functions.GetTranslatedMessage(21, "");
                this.cc6a750ba752dbd106e150acb1279402a.Text = Functions.GetTranslatedMessage(25, "");
                this.c1acf6560fd7a3c41c938423ed613af5e.Text = Functions.GetTranslatedMessage(75, "");
                this.cf9d9047c5fdbbe3de544183ea492c156.Text = Functions.GetTranslatedMessage(76, "");
                this.c211156d76f8db74606e9d490a778de78.Text = Functions.GetTranslatedMessage(77, "");
                this.c58b9d8fc18091a081955e8ca74bb36d5.Text = Functions.GetTranslatedMessage(78, "");
                this.cbfa00df2174f861c81549c6e65db01ce.Text = Functions.GetTranslatedMessage(71, "");
                this.c9eeb7552db15a271b02b23054de19ba9.Text = Functions.GetTranslatedMessage(80, "");
                this.cb63a34c02d013a599ce357a0d92fc78e.Text = Functions.GetTranslatedMessage(81, "");
                this.ca99034c396c32a8d0472f6168fdedd87.Text = Functions.GetTranslatedMessage(82, "");
                this.cc6bdff3d00e07252e8f786d159080174.Text = Functions.GetTranslatedMessage(83, "");
                this.c7739061d8fa9e8e469af6c390da74a4c.Text = Functions.GetTranslatedMessage(84, "");
                this.c0839a0f52fab395a5f133a7742151692.Text = Functions.GetTranslatedMessage(85, "");
                this.c5ee0198c1f83c4fb064ddad53ebbfcfb.Text = Functions.GetTranslatedMessage(80, "");
                this.cce1fc29f566c5afaeceb2bf134d46b17.Text = Functions.GetTranslatedMessage(87, "");
                this.c9c5b0d509e5a74e06ebfe32ad4fe1407.Text = Functions.GetTranslatedMessage(88, "");
                this.ca42125d57a95e5874ee14debc5617f09.Text = Functions.GetTranslatedMessage(89, "");
                this.ce5bbc01cbe7dd5571e3b3c3ba5e0a58a.Text = Functions.GetTranslatedMessage(20, "");
                this.cfb47e6a4875cf83e55600fb9c84441e2.Text = Functions.GetTranslatedMessage(23, "");
                this.cc0581283d3cacc88d3ff7c3319d3d4f6.Text = Functions.GetTranslatedMessage(25, "");
                this.c17a64688ae6c704bc211dedb53bb1212.Text = Functions.GetTranslatedMessage(38, "");
                this.c84b706a3ef01bf3bbcec972bc5b6d5d8.Text = Functions.GetTranslatedMessage(71, "");
                this.c443889db1b0338b9421c9224f99ad46a.Text = Functions.GetTranslatedMessage(22, "");
                this.cae9b2920361e067e5cec69bafbfeacab.Text = Functions.GetTranslatedMessage(90, "");
                this.c75743b62e0658ee16ebfd71c590af8bb.Text = Functions.GetTranslatedMessage(21, "");
                this.c934b6fa588a8ec29814f8772daad818a.Text = Functions.GetTranslatedMessage(39, "");
                this.cd1ed7018a2ca41fb93fa5dcbd448ff84.Text = Functions.GetTranslatedMessage(25, "");
                this.c934c382e38a7a9207bc3abe5a671cdbd.Text = Functions.GetTranslatedMessage(91, "");
                this.cc0b1f1deb813acd998462f6e1c42e0eb.Text = Functions.GetTranslatedMessage(92, "");
                this.c7b7579da0e1f2c9c90541d46cded9869.Text = Functions.GetTranslatedMessage(80, "");
                this.c2c83a219da5bbff8497d7e3e288d729c.Text = Functions.GetTranslatedMessage(23, "");
                this.cab77db391252ed110c9fe5df82743050.Text = Functions.GetTranslatedMessage(22, "");
                this.c7cc68415cf8d266a4c853701cae0b501.Text = Functions.GetTranslatedMessage(21, "");
                this.cb9e2c119fab3f2acc1cdfff0b5a98ddf.Text = Functions.GetTranslatedMessage(25, "");
                this.c8c6db001dd8063a86cd2f0082fa2cff7.Text = Functions.GetTranslatedMessage(20, "");
                this.ced4817dfe5d3009f99b6538400fa03f8.Text = Functions.GetTranslatedMessage(40, "");
                this.c816676984bcf790de27bd9583734cfc0.Text = Functions.GetTranslatedMessage(41, "");
                this.c4fe26883dc6a56ab06915551cf0317d1.Text = Functions.GetTranslatedMessage(25, "");
                this.c6c9114b66c4d25b10cf46c0d638a8d2a.Text = Functions.GetTranslatedMessage(93, "");
                this.ccd25e007cd212c37bc66261e11e22370.Text = Functions.GetTranslatedMessage(23, "");
                // From here on the unit labels are always given the English wording (94, 42, 95,
                // 96), whatever the unit option's state. If this method runs after the unit
                // handler, any metric labels it set are overwritten. The unit handler must
                // therefore run after this method to make the labels match the selected system.
                this.c27eb43dfb4e6acb59ba5599441dfd4ad.Text = Functions.GetTranslatedMessage(94, "");
                this.ca25050e77805573f4e528ced72b1f10c.Text = Functions.GetTranslatedMessage(94, "");
                this.c70c980257143409c5ce00abfd3b3aa16.Text = Functions.GetTranslatedMessage(42, "");
                this.c5d6e18507c112cd1bfcbefbe5b1e00be.Text = Functions.GetTranslatedMessage(42, "");
                this.c0545cdf47b248049447dde3b39d17869.Text = Functions.GetTranslatedMessage(94, "");
                this.cad3375fa2260cd1881aab38a4404fa74.Text = Functions.GetTranslatedMessage(94, "");
                this.c646bf06e53cc6ba652d46385c6e33192.Text = Functions.GetTranslatedMessage(94, "");
                this.cc40ea71743ef40bd08501ae88075e47b.Text = Functions.GetTranslatedMessage(94, "");
                this.cd1879376a87768a6e091b4199f618d3c.Text = Functions.GetTranslatedMessage(94, "");
                this.caecdd066b3f58eedb90c5126698a1731.Text = Functions.GetTranslatedMessage(94, "");
                this.c4cd179c8521bf5dd7d6a9ff80c421710.Text = Functions.GetTranslatedMessage(94, "");
                this.cafd3cb111beb72f9e35254e31241a1bf.Text = Functions.GetTranslatedMessage(94, "");
                this.ca1d58e306f6f537a45931b56bce23485.Text = Functions.GetTranslatedMessage(94, "");
                this.c10ea609ac0c44baf0e22dddbb61c4f8c.Text = Functions.GetTranslatedMessage(94, "");
                this.cc7702ca59ed4bd6060a3776cd4d718cc.Text = Functions.GetTranslatedMessage(42, "");
                this.c13af910bb9cfa8937329995293402557.Text = Functions.GetTranslatedMessage(95, "");
                this.c48d6f71664fd07152215cf4830fac4b2.Text = Functions.GetTranslatedMessage(94, "");
                // This label and its pair on the next lines get message 96 here, while the unit
                // handler gives them 95 or 354. The text shown therefore depends on which of the
                // two ran last.
                this.c17bab65e78859da76c018b3e1b6c36f9.Text = Functions.GetTranslatedMessage(96, "");
                this.c354ae7d7333f278e0a67d1dadcb79369.Text = Functions.GetTranslatedMessage(94, "");
                this.c7cfb98ee46d5393b0da09ffe6bbe535b.Text = Functions.GetTranslatedMessage(42, "");
                this.c92a85c1f8672e5d3d81eb82f891519c5.Text = Functions.GetTranslatedMessage(96, "");
                this.c9ed722ab45ce17c679484f0b95feaf53.Text = Functions.GetTranslatedMessage(94, "");
                this.ca67be6dfc43b9f7356a3fe9ee9930f44.Text = Functions.GetTranslatedMessage(94, "");
                this.cb3e84646ca0cb2df51bb403f91e798df.Text = Functions.GetTranslatedMessage(94, "");
                this.c796f45c8d39b63090efed04b3e920e16.Text = Functions.GetTranslatedMessage(42, "");
                this.c49460317fe882015772a3cea12603b84.Text = Functions.GetTranslatedMessage(94, "");
                this.c1f81640d4672b3a6e3551cecec3431fb.Text = Functions.GetTranslatedMessage(94, "");
                this.c1de4e9b15477fc57f5d84b6e8175747b.Text = Functions.GetTranslatedMessage(97, "");
                this.cea66ea5ad54d4bbb310f1027a61e98a8.Text = Functions.GetTranslatedMessage(98, "");
                this.caf79d7cd9f2b28d1ee9deee3fe0914cd.Text = Functions.GetTranslatedMessage(97, "");
                this.cba6fe32e0b806da9ae3c3a2d64307e3a.Text = Functions.GetTranslatedMessage(98, "");
                // This is the check box the unit handler reads. Setting its Text does not change
                // Checked, so translating it neither raises a check change nor switches the units.
                this.c9f405f126b0ca5bb4e5bd5be66b04216.Text = Functions.GetTranslatedMessage(99, "");
                this.c76369cee9efdd11352054e785d96f985.Text = Functions.GetTranslatedMessage(100, "");
                this.c76dd91d56966b7d4357c39d445261d42.Text = Functions.GetTranslatedMessage(101, "");
                this.cd1f0edd341752e415e1610cedf2b89a3.Text = Functions.GetTranslatedMessage(102, "");
                this.c125349595067fe7422f265f3fb0e6550.Text = Functions.GetTranslatedMessage(103, "");
                this.cc4cc0fa50414c9001d3aab27c62fdd62.Text = Functions.GetTranslatedMessage(104, "");
                this.c5170deba623193eb9c609bcfd06a810b.Text = Functions.GetTranslatedMessage(105, "");
                this.c4c5e1fc40787a4a6cae8c5d19be11cf6.Text = Functions.GetTranslatedMessage(106, "");
                this.c128fc6cb0fbc582a57c42b52e0654799.Text = Functions.GetTranslatedMessage(107, "");
                this.cb6f4ac41919da5eff54bb5c4fc4d5b21.Text = Functions.GetTranslatedMessage(66, "");
                this.ce0c8f1a0b66bd3b5cfa647235edbb74e.Text = Functions.GetTranslatedMessage(64, "");
                this.c76694531ceef3bae6243e58b962d139b.Text = Functions.GetTranslatedMessage(68, "");
                this.cae21fe8cd3ca533cbbf91cab4b837fb1.Text = Functions.GetTranslatedMessage(108, "");
                this.c4da095489f2853cce54b7056d5119ecc.Text = Functions.GetTranslatedMessage(109, "");
                this.cbe7431b9f920fd54c2e2b133b1b9661b.Text = Functions.GetTranslatedMessage(110, "");
                this.ca8b3e65f44771de897c55fb1f0890d47.Text = Functions.GetTranslatedMessage(111, "");
                // Pairs with the SuspendLayout above. Both calls stay inside the null check, so
                // the suspend and resume counts always balance.
                this.ResumeLayout(false);
                #endregion
            }
        }
        private void c076aa6c1b568eef79d8f7b1d7c0a8c29(object sender, System.EventArgs e) {
        }
    }
}
