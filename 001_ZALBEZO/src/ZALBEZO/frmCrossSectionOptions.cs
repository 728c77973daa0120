namespace ZALBEZO
{
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;
	using System.Windows.Forms;
	using AMS.Profile;

	public partial class frmCrossSectionOptions : Form
	{
		/// <summary>
		/// Writes every choice in the dialog under the "CrossSections" section of AppConfig.cfg.
		/// Keys are matched by exact string, so renaming a key here leaves the stored value
		/// unreachable unless whatever reads it changes too, including unusual spellings such as
		/// "StationTexLayer". The empty catch discards every exception. A failure on one key skips
		/// all the keys after it, and the caller is never told.
		/// </summary>
		private void SaveOptions()
		{
			try
			{
				// The file sits under the folder from Functions.GetAppPath(), joined with a
				// literal backslash, so the path is Windows-style.
				AMS.Profile.Xml pro1 = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				// Each scale is stored as two plain numbers, not as one ratio. A ratio of 1 to 500
				// is saved as 1 and 500, and the same pairing holds for the vertical and plan-view
				// scales.
				pro1.SetValue("CrossSections", "HorizontalScale", this.cbea58c856b01933900cdfe83c9a47530.DoubleValue);
				pro1.SetValue("CrossSections", "HorizontalScaleTo", this.ca378fb8ec479c38d90e9176646474d88.DoubleValue);
				pro1.SetValue("CrossSections", "VerticalScale", this.c92a0e5f121788f3fc3ebbc9547ce5eaf.DoubleValue);
				pro1.SetValue("CrossSections", "VerticalScaleTo", this.c6516214315a56b76f4f88117167d33fb.DoubleValue);
				// Feet and meters are saved as two independent flags rather than one unit value,
				// so the stored file can hold both as true or both as false. Whatever reads them
				// has to decide which one wins.
				pro1.SetValue("CrossSections", "UnitsFeet", this.c9f405f126b0ca5bb4e5bd5be66b04216.Checked);
				pro1.SetValue("CrossSections", "UnitsMeters", this.c76369cee9efdd11352054e785d96f985.Checked);
				// Each colour is saved both as its index and as its R, G and B components, so
				// either form can be restored. These four keys are written together and should be
				// kept together when colours are added or renamed.
				pro1.SetValue("CrossSections", "SectionColorIndex", this.c9aea4f993841df79f3a963de498f5b23.ColorIndex);
				pro1.SetValue("CrossSections", "SectionColorRed", this.c9aea4f993841df79f3a963de498f5b23.AcColor.R);
				pro1.SetValue("CrossSections", "SectionColorGreen", this.c9aea4f993841df79f3a963de498f5b23.AcColor.G);
				pro1.SetValue("CrossSections", "SectionColorBlue", this.c9aea4f993841df79f3a963de498f5b23.AcColor.B);
				pro1.SetValue("CrossSections", "SectionLayer", this.c80ebf9303af5734d479c4e2cc389497e.Text);
				pro1.SetValue("CrossSections", "NumberSectPerCol", this.cdfad283e26d19cb45d5e4c4f43f29286.IntValue);
				pro1.SetValue("CrossSections", "UpdateExistingSections", this.c931c3bf4c84af3b6e0a9ed175afebb75.Checked);
				pro1.SetValue("CrossSections", "StationsStart", this.c9997039fc7a39c0dfb5f6eb0380f2426.DoubleVal);
				pro1.SetValue("CrossSections", "StationsDistance", this.c4d5b087650d2ca6b0062c005d9eac010.DoubleValue);
				pro1.SetValue("CrossSections", "StationTextPrefix", this.ca8b3e65f44771de897c55fb1f0890d47.Text);
				pro1.SetValue("CrossSections", "StationTextSize", this.c6073f0c193ab5cb4de317986316ed126.DoubleValue);
				// Value is cast to int here. The other decimal-place keys pass Value without a
				// cast, so their stored text is whatever SetValue makes of that type. A reader
				// should not assume every decimal-place key has the same textual form.
				pro1.SetValue("CrossSections", "StationTextDecPlaces", (int)this.cfa646620f2340c3691f63f4813f29a0d.Value);
				pro1.SetValue("CrossSections", "StationTextIndexColor", this.ced16e333ba0ac386468d6c2ec5b4fb2a.ColorIndex);
				pro1.SetValue("CrossSections", "StationTextRed", this.ced16e333ba0ac386468d6c2ec5b4fb2a.AcColor.R);
				pro1.SetValue("CrossSections", "StationTextGreen", this.ced16e333ba0ac386468d6c2ec5b4fb2a.AcColor.G);
				pro1.SetValue("CrossSections", "StationTextBlue", this.ced16e333ba0ac386468d6c2ec5b4fb2a.AcColor.B);
				pro1.SetValue("CrossSections", "StationTexLayer", this.c884851e95128005298bcf02fe756fdbe.Text);
				pro1.SetValue("CrossSections", "StationTextStyle", this.ca296a57b3952f8284444fa3b8a68fabc.Text);
				pro1.SetValue("CrossSections", "OffsetDistLeft", this.cd86e0518e27075fd2e06c2dc32a9c370.DoubleValue);
				pro1.SetValue("CrossSections", "OffsetDistRight", this.c7d3ec26403c05aa8307071deb208287f.DoubleValue);
				// The annotate, horizontal and vertical choices are three separate flags, written
				// as their controls stand, with no check that only one direction is set. The same
				// holds for the elevation text.
				pro1.SetValue("CrossSections", "OffsetTxAnnotate", this.cac39f03e2d84126256a95b8a0ff30326.Checked);
				pro1.SetValue("CrossSections", "OffsetTxHorizontal", this.caf79d7cd9f2b28d1ee9deee3fe0914cd.Checked);
				pro1.SetValue("CrossSections", "OffsetTxVertical", this.cba6fe32e0b806da9ae3c3a2d64307e3a.Checked);
				pro1.SetValue("CrossSections", "OffsetTxDistance", this.c545d0dd14b2ffc9e3475526b5df4604f.IntValue);
				pro1.SetValue("CrossSections", "OffsetTxSize", this.c6fb42d2104f4665376bb39a9048989a4.DoubleValue);
				pro1.SetValue("CrossSections", "OffsetTxIndexColor", this.c4bf7ad0a9412e5c55fe206866079f1e2.ColorIndex);
				pro1.SetValue("CrossSections", "OffsetTxRed", this.c4bf7ad0a9412e5c55fe206866079f1e2.AcColor.R);
				pro1.SetValue("CrossSections", "OffsetTxGreen", this.c4bf7ad0a9412e5c55fe206866079f1e2.AcColor.G);
				pro1.SetValue("CrossSections", "OffsetTxBlue", this.c4bf7ad0a9412e5c55fe206866079f1e2.AcColor.B);
				pro1.SetValue("CrossSections", "OffsetTxLayer", this.ce53864dd83bb3503d5f9dadaae4608a4.Text);
				pro1.SetValue("CrossSections", "OffsetTxStyle", this.cd6d30095ea82ce80f2afab76dbcff665.Text);
				pro1.SetValue("CrossSections", "ElevationTxAnnotate", this.ca9a69202053d89c2a2af4ebb7d6de4e2.Checked);
				pro1.SetValue("CrossSections", "ElevationTxHorizontal", this.c1de4e9b15477fc57f5d84b6e8175747b.Checked);
				pro1.SetValue("CrossSections", "ElevationTxVertical", this.cea66ea5ad54d4bbb310f1027a61e98a8.Checked);
				pro1.SetValue("CrossSections", "ElevationTxDist", this.c785da0125ae86dbecdeea8009548d58b.IntValue);
				pro1.SetValue("CrossSections", "ElevationTxSize", this.c4aed90c23335f284297ca6013d830c90.DoubleValue);
				pro1.SetValue("CrossSections", "ElevationTxDecPlaces", this.c70045be499e9ed9720264994bbf1380c.Value);
				pro1.SetValue("CrossSections", "ElevationTxIndexColor", this.cdb0c97eacd64f2c16f7ea648e42eb11c.ColorIndex);
				pro1.SetValue("CrossSections", "ElevationTxRed", this.cdb0c97eacd64f2c16f7ea648e42eb11c.AcColor.R);
				pro1.SetValue("CrossSections", "ElevationTxGreen", this.cdb0c97eacd64f2c16f7ea648e42eb11c.AcColor.G);
				pro1.SetValue("CrossSections", "ElevationTxBlue", this.cdb0c97eacd64f2c16f7ea648e42eb11c.AcColor.B);
				pro1.SetValue("CrossSections", "ElevationTxLayer", this.c0afcf110fc0ee9faf978f62cba817895.Text);
				pro1.SetValue("CrossSections", "ElevationTxStyle", this.c47446a94d90cb0583376af752c9ebe4b.Text);
				pro1.SetValue("CrossSections", "GridDraw", this.c23081e3320779c60ae9aafcce473c2c2.Checked);
				pro1.SetValue("CrossSections", "GridVertLinesSpacing", this.c4f648efce2ece83bac46965855475be3.IntValue);
				pro1.SetValue("CrossSections", "GridHorzLinesSpacing", this.c4ab48f88cb3824c33bedafeab0374d25.IntValue);
				pro1.SetValue("CrossSections", "GridGapBetweenRows", this.c02d713ff059bd6767386b44753b177c8.IntValue);
				pro1.SetValue("CrossSections", "GridGapBetweenColumns", this.c992d868092acec8257ef7f57c8ae566b.IntValue);
				pro1.SetValue("CrossSections", "GridLeftPadding", this.cef00b7311f809b4a80b6159fdcc16b40.DoubleValue);
				pro1.SetValue("CrossSections", "GridRightPadding", this.ca5813d9250d8c2347910c6f447a284c2.DoubleValue);
				pro1.SetValue("CrossSections", "GridTopPadding", this.c25d7e2c0abbb9560a500f7417b051ec0.DoubleValue);
				pro1.SetValue("CrossSections", "GridBottomPadding", this.cd7e803abaf5f636767f2e0483566fabe.DoubleValue);
				// This flag is stored alongside the grid spacings and paddings. The grid keys are
				// saved as a group, so adding a grid setting means adding its key here as well.
				pro1.SetValue("CrossSections", "GridTakesTallestSectAsRef", this.c1ae0a06227fc795ef542c46a86153a4a.Checked);
				pro1.SetValue("CrossSections", "GridLinesIndexColor", this.cd6d5926aac8ac717642e6748430c47bc.ColorIndex);
				pro1.SetValue("CrossSections", "GridLinesRed", this.cd6d5926aac8ac717642e6748430c47bc.AcColor.R);
				pro1.SetValue("CrossSections", "GridLinesGreen", this.cd6d5926aac8ac717642e6748430c47bc.AcColor.G);
				pro1.SetValue("CrossSections", "GridLinesBlue", this.cd6d5926aac8ac717642e6748430c47bc.AcColor.B);
				pro1.SetValue("CrossSections", "GridLinesLayer", this.c6774ddc92da4bc336993f4579ba8d2f4.Text);
				pro1.SetValue("CrossSections", "GridFrameIndexColor", this.c7ec5565f35952443a33c33d55090eb20.ColorIndex);
				pro1.SetValue("CrossSections", "GridFrameRed", this.c7ec5565f35952443a33c33d55090eb20.AcColor.R);
				pro1.SetValue("CrossSections", "GridFrameGreen", this.c7ec5565f35952443a33c33d55090eb20.AcColor.G);
				pro1.SetValue("CrossSections", "GridFrameBlue", this.c7ec5565f35952443a33c33d55090eb20.AcColor.B);
				pro1.SetValue("CrossSections", "StationLinesIndexColor", this.c0fda60ed0eae69fdc7007eb413efe200.ColorIndex);
				pro1.SetValue("CrossSections", "StationLinesRed", this.c0fda60ed0eae69fdc7007eb413efe200.AcColor.R);
				pro1.SetValue("CrossSections", "StationLinesGreen", this.c0fda60ed0eae69fdc7007eb413efe200.AcColor.G);
				pro1.SetValue("CrossSections", "StationLinesBlue", this.c0fda60ed0eae69fdc7007eb413efe200.AcColor.B);
				pro1.SetValue("CrossSections", "StationLinesLayer", this.c3757c6e1b9bdc4d17b7ec0f7e1140e12.Text);
				pro1.SetValue("CrossSections", "StationLinesOffsetLeft", this.c69f18ccefe46f2033965be511dfc5361.DoubleValue);
				pro1.SetValue("CrossSections", "StationLinesOffsetRight", this.cc6ae8c94f8c914abe2d93b9c6dc3e3b4.DoubleValue);
				pro1.SetValue("CrossSections", "StationLinesTxSize", this.c3bfadf487bef6638b0b4283b3ceb9725.DoubleValue);
				pro1.SetValue("CrossSections", "StationLinesTxDecPlaces", this.c825564d21602acd8100194ee84e04905.Value);
				pro1.SetValue("CrossSections", "StationLinesTxIndexColor", this.c08f4e9d486e0197c27bd8b221072a8d1.ColorIndex);
				pro1.SetValue("CrossSections", "StationLinesTxRed", this.c08f4e9d486e0197c27bd8b221072a8d1.AcColor.R);
				pro1.SetValue("CrossSections", "StationLinesTxGreen", this.c08f4e9d486e0197c27bd8b221072a8d1.AcColor.G);
				pro1.SetValue("CrossSections", "StationLinesTxBlue", this.c08f4e9d486e0197c27bd8b221072a8d1.AcColor.B);
				pro1.SetValue("CrossSections", "StationLinesTxLayer", this.c528132e3dec85022120f30c4dfacdf3a.Text);
				pro1.SetValue("CrossSections", "StationLinesTxStyle", this.c22da13d5db2779e52588314e6c83a93b.Text);
				// The centre-line, section-end and every-vertex options are saved as independent
				// flags, so any combination can be stored, including none.
				pro1.SetValue("CrossSections", "ElevOffsetAnnotateAtCL", this.c226ef6fde4d24df2fd6cb79f5e8692ea.Checked);
				pro1.SetValue("CrossSections", "ElevOffsetAnnotateAtSectEnds", this.c32379523045fe6f369fe8a3c0886a51b.Checked);
				pro1.SetValue("CrossSections", "ElevOffsetAnnotateAtEachVertex", this.c5628a1c442beeee8fe308fc1540445c5.Checked);
				pro1.SetValue("CrossSections", "ElevOffsetTxSize", this.cd6508fc36b2de4f6ccba9c3395b3b19c.DoubleValue);
				pro1.SetValue("CrossSections", "ElevOffsetTxDecPlaces", this.ce45c65055de3ac44bb22a2b5e49623b6.Value);
				pro1.SetValue("CrossSections", "ElevOffsetTxIndexColor", this.ce04e261f6676d416a4ff8439d86ae07d.ColorIndex);
				pro1.SetValue("CrossSections", "ElevOffsetTxRed", this.ce04e261f6676d416a4ff8439d86ae07d.AcColor.R);
				pro1.SetValue("CrossSections", "ElevOffsetTxGreen", this.ce04e261f6676d416a4ff8439d86ae07d.AcColor.G);
				pro1.SetValue("CrossSections", "ElevOffsetTxBlue", this.ce04e261f6676d416a4ff8439d86ae07d.AcColor.B);
				pro1.SetValue("CrossSections", "ElevOffsetTxLayer", this.cfb82be74af7a5f64e9cffa36f10a9feb.Text);
				pro1.SetValue("CrossSections", "ElevOffsetTxStyle", this.c0c63a9f3298b29b4b478a8fc6b44a21a.Text);
				// Left, centre and right alignment are saved as three flags rather than one value.
				// Nothing here enforces that exactly one of them is true.
				pro1.SetValue("CrossSections", "StaTxAlignmentLeft", this.cd1f0edd341752e415e1610cedf2b89a3.Checked);
				pro1.SetValue("CrossSections", "StaTxAlignmentCenter", this.c76dd91d56966b7d4357c39d445261d42.Checked);
				pro1.SetValue("CrossSections", "StaTxAlignmentRight", this.c125349595067fe7422f265f3fb0e6550.Checked);
				pro1.SetValue("CrossSections", "StaLinesPlanViewScale", this.c3496451c63ac9514786fa9ebdb2a0c3f.DoubleValue);
				pro1.SetValue("CrossSections", "StaLinesPlanViewScaleTo", this.c6e2f82aca6179bee00516797ab9c7c3b.DoubleValue);
				pro1.SetValue("CrossSections", "ElevOffAnnotationTxStacked", this.ccb9182be645fa5173b7d5bd4eaac5a0e.Checked);
				// Prefix and suffix texts are saved as typed, and an empty box is stored as an
				// empty value rather than being skipped.
				pro1.SetValue("CrossSections", "ElevAnnotationTxPrefix", this.c1007d7e83c49ce06c500ce4be6b4ff79.Text);
				pro1.SetValue("CrossSections", "ElevAnnotationTxSuffix", this.ccdf348ff2053c396566ff1ac47628263.Text);
				pro1.SetValue("CrossSections", "OffsetAnnotationTxPrefix", this.cc33e94afaf2563e6b5a367b98bcfd346.Text);
				pro1.SetValue("CrossSections", "OffsetAnnotationTxSuffix", this.c3c017838d971f665dde91ea42d64fd97.Text);
				pro1.SetValue("CrossSections", "ScaleHorzAnnotate", this.c669298a784c88264fd0ad394a09c9945.Checked);
				pro1.SetValue("CrossSections", "ScaleVertAnnotate", this.cdce395b9e98fc7e0315695222bd4560b.Checked);
				pro1.SetValue("CrossSections", "ScaleHorzPrefix", this.c4da095489f2853cce54b7056d5119ecc.Text);
				pro1.SetValue("CrossSections", "ScaleVertPrefix", this.cbe7431b9f920fd54c2e2b133b1b9661b.Text);
				pro1.SetValue("CrossSections", "ScaleTxSize", this.c6826f0d93141a2c9eb8f45f17ea90ea9.DoubleValue);
				pro1.SetValue("CrossSections", "ScaleTxColorIndex", this.cb5fdf190b1efb899fe782de2a56c7b2c.ColorIndex);
				pro1.SetValue("CrossSections", "ScaleTxColorRed", this.cb5fdf190b1efb899fe782de2a56c7b2c.AcColor.R);
				pro1.SetValue("CrossSections", "ScaleTxColorGreen", this.cb5fdf190b1efb899fe782de2a56c7b2c.AcColor.G);
				pro1.SetValue("CrossSections", "ScaleTxColorBlue", this.cb5fdf190b1efb899fe782de2a56c7b2c.AcColor.B);
				pro1.SetValue("CrossSections", "ScaleTxLayer", this.c24c2c0b6bddf4d7fbe8944538cebee29.Text);
				pro1.SetValue("CrossSections", "ScaleTxStyle", this.c61f30d043410a488b6a218b117c711bc.Text);
			}
			catch
			{
			}
		}
	}
}
