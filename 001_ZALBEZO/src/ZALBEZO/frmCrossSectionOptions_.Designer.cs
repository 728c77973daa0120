namespace ZALBEZO
{
    public partial class frmCrossSectionOptions : System.Windows.Forms.Form
    {
        private void InitializeSettings()
        {
            try
            {
                InitializeInterfaceDefaults();
                AMS.Profile.Profile config = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
                cbea58c856b01933900cdfe83c9a47530.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "HorizontalScale"), Interface._cInfoEnUS);
                ca378fb8ec479c38d90e9176646474d88.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "HorizontalScaleTo"), Interface._cInfoEnUS);
                c92a0e5f121788f3fc3ebbc9547ce5eaf.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "VerticalScale"), Interface._cInfoEnUS);
                c6516214315a56b76f4f88117167d33fb.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "VerticalScaleTo"), Interface._cInfoEnUS);
                c9f405f126b0ca5bb4e5bd5be66b04216.Checked = bool.Parse((string)config.GetValue("CrossSections", "UnitsFeet"));
                c76369cee9efdd11352054e785d96f985.Checked = bool.Parse((string)config.GetValue("CrossSections", "UnitsMeters"));
                Functions.SetComboBoxColor(c9aea4f993841df79f3a963de498f5b23, int.Parse((string)config.GetValue("CrossSections", "SectionColorIndex")), int.Parse((string)config.GetValue("CrossSections", "SectionColorRed")), int.Parse((string)config.GetValue("CrossSections", "SectionColorGreen")), int.Parse((string)config.GetValue("CrossSections", "SectionColorBlue")));
                c80ebf9303af5734d479c4e2cc389497e.Text = (string)config.GetValue("CrossSections", "SectionLayer");
                cdfad283e26d19cb45d5e4c4f43f29286.IntValue = int.Parse((string)config.GetValue("CrossSections", "NumberSectPerCol"), Interface._cInfoEnUS);
                c931c3bf4c84af3b6e0a9ed175afebb75.Checked = bool.Parse((string)config.GetValue("CrossSections", "UpdateExistingSections"));
                c9997039fc7a39c0dfb5f6eb0380f2426.DoubleVal = double.Parse((string)config.GetValue("CrossSections", "StationsStart"), Interface._cInfoEnUS);
                c4d5b087650d2ca6b0062c005d9eac010.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "StationsDistance"), Interface._cInfoEnUS);
                ca8b3e65f44771de897c55fb1f0890d47.Text = (string)config.GetValue("CrossSections", "StationTextPrefix");
                c6073f0c193ab5cb4de317986316ed126.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "StationTextSize"), Interface._cInfoEnUS);
                cfa646620f2340c3691f63f4813f29a0d.Value = decimal.Parse((string)config.GetValue("CrossSections", "StationTextDecPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(ced16e333ba0ac386468d6c2ec5b4fb2a, int.Parse((string)config.GetValue("CrossSections", "StationTextIndexColor"), Interface._cInfoEnUS), int.Parse((string)config.GetValue("CrossSections", "StationTextRed")), int.Parse((string)config.GetValue("CrossSections", "StationTextGreen")), int.Parse((string)config.GetValue("CrossSections", "StationTextBlue")));
                c884851e95128005298bcf02fe756fdbe.Text = (string)config.GetValue("CrossSections", "StationTexLayer");
                ca296a57b3952f8284444fa3b8a68fabc.Text = (string)config.GetValue("CrossSections", "StationTextStyle");
                cd86e0518e27075fd2e06c2dc32a9c370.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "OffsetDistLeft"), Interface._cInfoEnUS);
                c7d3ec26403c05aa8307071deb208287f.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "OffsetDistRight"), Interface._cInfoEnUS);
                cac39f03e2d84126256a95b8a0ff30326.Checked = bool.Parse((string)config.GetValue("CrossSections", "OffsetTxAnnotate"));
                caf79d7cd9f2b28d1ee9deee3fe0914cd.Checked = bool.Parse((string)config.GetValue("CrossSections", "OffsetTxHorizontal"));
                cba6fe32e0b806da9ae3c3a2d64307e3a.Checked = bool.Parse((string)config.GetValue("CrossSections", "OffsetTxVertical"));
                c545d0dd14b2ffc9e3475526b5df4604f.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "OffsetTxDistance"), Interface._cInfoEnUS);
                c6fb42d2104f4665376bb39a9048989a4.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "OffsetTxSize"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(c4bf7ad0a9412e5c55fe206866079f1e2, int.Parse((string)config.GetValue("CrossSections", "OffsetTxIndexColor")), int.Parse((string)config.GetValue("CrossSections", "OffsetTxRed")), int.Parse((string)config.GetValue("CrossSections", "OffsetTxGreen")), int.Parse((string)config.GetValue("CrossSections", "OffsetTxBlue")));
                ce53864dd83bb3503d5f9dadaae4608a4.Text = (string)config.GetValue("CrossSections", "OffsetTxLayer");
                cd6d30095ea82ce80f2afab76dbcff665.Text = (string)config.GetValue("CrossSections", "OffsetTxStyle");
                ca9a69202053d89c2a2af4ebb7d6de4e2.Checked = bool.Parse((string)config.GetValue("CrossSections", "ElevationTxAnnotate"));
                c1de4e9b15477fc57f5d84b6e8175747b.Checked = bool.Parse((string)config.GetValue("CrossSections", "ElevationTxHorizontal"));
                cea66ea5ad54d4bbb310f1027a61e98a8.Checked = bool.Parse((string)config.GetValue("CrossSections", "ElevationTxVertical"));
                c785da0125ae86dbecdeea8009548d58b.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "ElevationTxDist"), Interface._cInfoEnUS);
                c4aed90c23335f284297ca6013d830c90.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "ElevationTxSize"), Interface._cInfoEnUS);
                c70045be499e9ed9720264994bbf1380c.Value = decimal.Parse((string)config.GetValue("CrossSections", "ElevationTxDecPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cdb0c97eacd64f2c16f7ea648e42eb11c, int.Parse((string)config.GetValue("CrossSections", "ElevationTxIndexColor")), int.Parse((string)config.GetValue("CrossSections", "ElevationTxRed")), int.Parse((string)config.GetValue("CrossSections", "ElevationTxGreen")), int.Parse((string)config.GetValue("CrossSections", "ElevationTxBlue")));
                c0afcf110fc0ee9faf978f62cba817895.Text = (string)config.GetValue("CrossSections", "ElevationTxLayer");
                c47446a94d90cb0583376af752c9ebe4b.Text = (string)config.GetValue("CrossSections", "ElevationTxStyle");
                c23081e3320779c60ae9aafcce473c2c2.Checked = bool.Parse((string)config.GetValue("CrossSections", "GridDraw"));
                c4f648efce2ece83bac46965855475be3.DoubleValue = int.Parse((string)config.GetValue("CrossSections", "GridVertLinesSpacing"), Interface._cInfoEnUS);
                c4ab48f88cb3824c33bedafeab0374d25.DoubleValue = int.Parse((string)config.GetValue("CrossSections", "GridHorzLinesSpacing"), Interface._cInfoEnUS);
                c02d713ff059bd6767386b44753b177c8.IntValue = int.Parse((string)config.GetValue("CrossSections", "GridGapBetweenRows"), Interface._cInfoEnUS);
                c992d868092acec8257ef7f57c8ae566b.IntValue = int.Parse((string)config.GetValue("CrossSections", "GridGapBetweenColumns"), Interface._cInfoEnUS);
                cef00b7311f809b4a80b6159fdcc16b40.DoubleValue = int.Parse((string)config.GetValue("CrossSections", "GridLeftPadding"), Interface._cInfoEnUS);
                ca5813d9250d8c2347910c6f447a284c2.DoubleValue = int.Parse((string)config.GetValue("CrossSections", "GridRightPadding"), Interface._cInfoEnUS);
                c25d7e2c0abbb9560a500f7417b051ec0.DoubleValue = int.Parse((string)config.GetValue("CrossSections", "GridTopPadding"), Interface._cInfoEnUS);
                cd7e803abaf5f636767f2e0483566fabe.DoubleValue = int.Parse((string)config.GetValue("CrossSections", "GridBottomPadding"), Interface._cInfoEnUS);
                c1ae0a06227fc795ef542c46a86153a4a.Checked = bool.Parse((string)config.GetValue("CrossSections", "GridTakesTallestSectAsRef"));
                Functions.SetComboBoxColor(cd6d5926aac8ac717642e6748430c47bc, int.Parse((string)config.GetValue("CrossSections", "GridLinesIndexColor")), int.Parse((string)config.GetValue("CrossSections", "GridLinesRed")), int.Parse((string)config.GetValue("CrossSections", "GridLinesGreen")), int.Parse((string)config.GetValue("CrossSections", "GridLinesBlue")));
                c6774ddc92da4bc336993f4579ba8d2f4.Text = (string)config.GetValue("CrossSections", "GridLinesLayer");
                Functions.SetComboBoxColor(c7ec5565f35952443a33c33d55090eb20, int.Parse((string)config.GetValue("CrossSections", "GridFrameIndexColor")), int.Parse((string)config.GetValue("CrossSections", "GridFrameRed")), int.Parse((string)config.GetValue("CrossSections", "GridFrameGreen")), int.Parse((string)config.GetValue("CrossSections", "GridFrameBlue")));
                Functions.SetComboBoxColor(c0fda60ed0eae69fdc7007eb413efe200, int.Parse((string)config.GetValue("CrossSections", "StationLinesIndexColor")), int.Parse((string)config.GetValue("CrossSections", "StationLinesRed")), int.Parse((string)config.GetValue("CrossSections", "StationLinesGreen")), int.Parse((string)config.GetValue("CrossSections", "StationLinesBlue")));
                c3757c6e1b9bdc4d17b7ec0f7e1140e12.Text = (string)config.GetValue("CrossSections", "StationLinesLayer");
                c69f18ccefe46f2033965be511dfc5361.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "StationLinesOffsetLeft"), Interface._cInfoEnUS);
                cc6ae8c94f8c914abe2d93b9c6dc3e3b4.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "StationLinesOffsetRight"), Interface._cInfoEnUS);
                c3bfadf487bef6638b0b4283b3ceb9725.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "StationLinesTxSize"), Interface._cInfoEnUS);
                c825564d21602acd8100194ee84e04905.Value = decimal.Parse((string)config.GetValue("CrossSections", "StationLinesTxDecPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(c08f4e9d486e0197c27bd8b221072a8d1, int.Parse((string)config.GetValue("CrossSections", "StationLinesTxIndexColor")), int.Parse((string)config.GetValue("CrossSections", "StationLinesTxRed")), int.Parse((string)config.GetValue("CrossSections", "StationLinesTxGreen")), int.Parse((string)config.GetValue("CrossSections", "StationLinesTxBlue")));
                c528132e3dec85022120f30c4dfacdf3a.Text = (string)config.GetValue("CrossSections", "StationLinesTxLayer");
                c22da13d5db2779e52588314e6c83a93b.Text = (string)config.GetValue("CrossSections", "StationLinesTxStyle");
                c226ef6fde4d24df2fd6cb79f5e8692ea.Checked = bool.Parse((string)config.GetValue("CrossSections", "ElevOffsetAnnotateAtCL"));
                c32379523045fe6f369fe8a3c0886a51b.Checked = bool.Parse((string)config.GetValue("CrossSections", "ElevOffsetAnnotateAtSectEnds"));
                c5628a1c442beeee8fe308fc1540445c5.Checked = bool.Parse((string)config.GetValue("CrossSections", "ElevOffsetAnnotateAtEachVertex"));
                cd6508fc36b2de4f6ccba9c3395b3b19c.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "ElevOffsetTxSize"), Interface._cInfoEnUS);
                ce45c65055de3ac44bb22a2b5e49623b6.Value = decimal.Parse((string)config.GetValue("CrossSections", "ElevOffsetTxDecPlaces"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(ce04e261f6676d416a4ff8439d86ae07d, int.Parse((string)config.GetValue("CrossSections", "ElevOffsetTxIndexColor")), int.Parse((string)config.GetValue("CrossSections", "ElevOffsetTxRed")), int.Parse((string)config.GetValue("CrossSections", "ElevOffsetTxGreen")), int.Parse((string)config.GetValue("CrossSections", "ElevOffsetTxBlue")));
                cfb82be74af7a5f64e9cffa36f10a9feb.Text = (string)config.GetValue("CrossSections", "ElevOffsetTxLayer");
                c0c63a9f3298b29b4b478a8fc6b44a21a.Text = (string)config.GetValue("CrossSections", "ElevOffsetTxStyle");
                cd1f0edd341752e415e1610cedf2b89a3.Checked = bool.Parse((string)config.GetValue("CrossSections", "StaTxAlignmentLeft"));
                c76dd91d56966b7d4357c39d445261d42.Checked = bool.Parse((string)config.GetValue("CrossSections", "StaTxAlignmentCenter"));
                c125349595067fe7422f265f3fb0e6550.Checked = bool.Parse((string)config.GetValue("CrossSections", "StaTxAlignmentRight"));
                c3496451c63ac9514786fa9ebdb2a0c3f.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "StaLinesPlanViewScale"), Interface._cInfoEnUS);
                c6e2f82aca6179bee00516797ab9c7c3b.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "StaLinesPlanViewScaleTo"), Interface._cInfoEnUS);
                ccb9182be645fa5173b7d5bd4eaac5a0e.Checked = bool.Parse((string)config.GetValue("CrossSections", "ElevOffAnnotationTxStacked"));
                c1007d7e83c49ce06c500ce4be6b4ff79.Text = (string)config.GetValue("CrossSections", "ElevAnnotationTxPrefix");
                ccdf348ff2053c396566ff1ac47628263.Text = (string)config.GetValue("CrossSections", "ElevAnnotationTxSuffix");
                cc33e94afaf2563e6b5a367b98bcfd346.Text = (string)config.GetValue("CrossSections", "OffsetAnnotationTxPrefix");
                c3c017838d971f665dde91ea42d64fd97.Text = (string)config.GetValue("CrossSections", "OffsetAnnotationTxSuffix");
                c669298a784c88264fd0ad394a09c9945.Checked = bool.Parse((string)config.GetValue("CrossSections", "ScaleHorzAnnotate"));
                cdce395b9e98fc7e0315695222bd4560b.Checked = bool.Parse((string)config.GetValue("CrossSections", "ScaleVertAnnotate"));
                c4da095489f2853cce54b7056d5119ecc.Text = (string)config.GetValue("CrossSections", "ScaleHorzPrefix");
                cbe7431b9f920fd54c2e2b133b1b9661b.Text = (string)config.GetValue("CrossSections", "ScaleVertPrefix");
                c6826f0d93141a2c9eb8f45f17ea90ea9.DoubleValue = double.Parse((string)config.GetValue("CrossSections", "ScaleTxSize"), Interface._cInfoEnUS);
                Functions.SetComboBoxColor(cb5fdf190b1efb899fe782de2a56c7b2c, int.Parse((string)config.GetValue("CrossSections", "ScaleTxColorIndex")), int.Parse((string)config.GetValue("CrossSections", "ScaleTxColorRed")), int.Parse((string)config.GetValue("CrossSections", "ScaleTxColorGreen")), int.Parse((string)config.GetValue("CrossSections", "ScaleTxColorBlue")));
                c24c2c0b6bddf4d7fbe8944538cebee29.Text = (string)config.GetValue("CrossSections", "ScaleTxLayer");
                c61f30d043410a488b6a218b117c711bc.Text = (string)config.GetValue("CrossSections", "ScaleTxStyle");
            }
            catch
            {
            }
        }
        public string LispString
        {
            get
            {
                return ca82cf43baac158ac94d6d4e88b396578;
            }
        }
        private void CancelButton_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        private void OffsetTxAnnotate_CheckedChanged(object sender, System.EventArgs e)
        {
            c6df0aac9e2502a97096d7ace3c470fb2.Enabled = cac39f03e2d84126256a95b8a0ff30326.Checked;
        }
        private void IgnoreEvent(object sender, System.EventArgs e)
        {
        }
        private void IgnoreEvent2(object sender, System.EventArgs e)
        {
        }
        private void FocusGridHorzLinesSpacing(object sender, System.EventArgs e)
        {
            c4ab48f88cb3824c33bedafeab0374d25.Focus();
        }
        private void FocusHorizontalScaleTo(object sender, System.EventArgs e)
        {
            ca378fb8ec479c38d90e9176646474d88.Focus();
        }
        private void FocusVerticalScale(object sender, System.EventArgs e)
        {
            c92a0e5f121788f3fc3ebbc9547ce5eaf.Focus();
        }
        private void FocusVerticalScaleTo(object sender, System.EventArgs e)
        {
            c6516214315a56b76f4f88117167d33fb.Focus();
        }
        private void FocusStationsDistance(object sender, System.EventArgs e)
        {
            c4d5b087650d2ca6b0062c005d9eac010.Focus();
        }
        private void StationTextPrefix_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                c6073f0c193ab5cb4de317986316ed126.Focus();
            }
        }
        private void FocusStationTextDecPlaces(object sender, System.EventArgs e)
        {
            cfa646620f2340c3691f63f4813f29a0d.Focus();
        }
        private void FocusOffsetDistRight(object sender, System.EventArgs e)
        {
            c7d3ec26403c05aa8307071deb208287f.Focus();
        }
        private void FocusOffsetTxSize(object sender, System.EventArgs e)
        {
            c6fb42d2104f4665376bb39a9048989a4.Focus();
        }
    }
}
