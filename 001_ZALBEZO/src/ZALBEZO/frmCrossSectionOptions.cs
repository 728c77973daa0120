/*
 * Persists the cross-section drawing options from this form's controls into the "CrossSections"
 * section of an XML profile named AppConfig.cfg in the application folder. SaveOptions reads each
 * control's current state and writes it under a fixed key, one SetValue call per setting, in a
 * single pass. Every write sits inside one try block whose catch is empty, so a failure ends the
 * pass quietly and the caller is never told.
 */
namespace ZALBEZO
{
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;
	using System.Windows.Forms;
	using AMS.Profile;

	public partial class frmCrossSectionOptions : Form
	{
		/// <summary>
		/// Takes no arguments and returns nothing; the only output is the profile file, so whatever
		/// reads these settings back must use exactly the same section name and key strings.
		/// </summary>
		private void SaveOptions()
		{
			// If any line below throws, the lines after it are skipped and the exception is
			// swallowed, so no later key gets a new value in that call.
			try
			{
				// The file path is built by string concatenation with a backslash, so GetAppPath
				// is expected to return a folder path without a trailing separator; a new profile
				// object is created on every save.
				AMS.Profile.Xml pro1 = new AMS.Profile.Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				// Keys are matched as exact strings, so renaming a key here, or leaving a spelling
				// such as "StationTexLayer" as it is, must be mirrored wherever the value is read.
				pro1.SetValue("CrossSections", "HorizontalScale", this.ntxbSectionHScale.DoubleValue);
				pro1.SetValue("CrossSections", "HorizontalScaleTo", this.ntxbSectionHScaleEquals.DoubleValue);
				pro1.SetValue("CrossSections", "VerticalScale", this.ntxbSectionVScale.DoubleValue);
				pro1.SetValue("CrossSections", "VerticalScaleTo", this.ntxbSectionVScaleEquals.DoubleValue);
				// The two unit radio buttons are stored as separate booleans rather than one
				// choice, so the file holds both flags.
				pro1.SetValue("CrossSections", "UnitsFeet", this.rbtnSectionUnitsFeet.Checked);
				pro1.SetValue("CrossSections", "UnitsMeters", this.rbtnSectionUnitsMeters.Checked);
				// Each colour is stored twice, as the combo's ColorIndex and as the R, G and B
				// parts of its AcColor, giving four keys per colour setting.
				pro1.SetValue("CrossSections", "SectionColorIndex", this.cboSectionColor.ColorIndex);
				pro1.SetValue("CrossSections", "SectionColorRed", this.cboSectionColor.AcColor.R);
				pro1.SetValue("CrossSections", "SectionColorGreen", this.cboSectionColor.AcColor.G);
				pro1.SetValue("CrossSections", "SectionColorBlue", this.cboSectionColor.AcColor.B);
				// Layer names are taken from the combo's Text, so a typed name that is not in the
				// list is saved as it stands.
				pro1.SetValue("CrossSections", "SectionLayer", this.cboSectionLayer.Text);
				// IntValue, DoubleValue and DoubleVal are used as they stand on the numeric text
				// boxes; the member chosen sets whether a key holds a whole or a fractional
				// number.
				pro1.SetValue("CrossSections", "NumberSectPerCol", this.ntxbNSectionsPerCol.IntValue);
				pro1.SetValue("CrossSections", "UpdateExistingSections", this.chkUpdateExistingSections.Checked);
				// This line reads DoubleVal, unlike the DoubleValue used on the surrounding
				// numeric boxes.
				pro1.SetValue("CrossSections", "StationsStart", this.ntxbInitialStation.DoubleVal);
				pro1.SetValue("CrossSections", "StationsDistance", this.ntxbDistBetweenStations.DoubleValue);
				pro1.SetValue("CrossSections", "StationTextPrefix", this.txbStationPrefix.Text);
				pro1.SetValue("CrossSections", "StationTextSize", this.ntxbStationTextSize.DoubleValue);
				// Only this decimal-places value is cast to int; the elevation, station-line and
				// elevation-offset decimal places further down pass Value with no cast.
				pro1.SetValue("CrossSections", "StationTextDecPlaces", (int)this.numStationDecimalPlaces.Value);
				pro1.SetValue("CrossSections", "StationTextIndexColor", this.cboStationTextColor.ColorIndex);
				pro1.SetValue("CrossSections", "StationTextRed", this.cboStationTextColor.AcColor.R);
				pro1.SetValue("CrossSections", "StationTextGreen", this.cboStationTextColor.AcColor.G);
				pro1.SetValue("CrossSections", "StationTextBlue", this.cboStationTextColor.AcColor.B);
				pro1.SetValue("CrossSections", "StationTexLayer", this.cboStationTextLayer.Text);
				pro1.SetValue("CrossSections", "StationTextStyle", this.cboStationTextStyle.Text);
				pro1.SetValue("CrossSections", "OffsetDistLeft", this.ntxbOffsetDistLeft.DoubleValue);
				pro1.SetValue("CrossSections", "OffsetDistRight", this.ntxbOffsetDistRight.DoubleValue);
				pro1.SetValue("CrossSections", "OffsetTxAnnotate", this.chkbAnnotateOffsetDist.Checked);
				// Horizontal and vertical orientation of offset text are written as two booleans
				// taken from their radio buttons.
				pro1.SetValue("CrossSections", "OffsetTxHorizontal", this.rbtnOffsetTextHorz.Checked);
				pro1.SetValue("CrossSections", "OffsetTxVertical", this.rbtnOffsetTextVert.Checked);
				// Spacing for offset text is stored through IntValue, so a fractional entry is
				// kept only as the box's integer value.
				pro1.SetValue("CrossSections", "OffsetTxDistance", this.ntxbDistBetweenOffsetText.IntValue);
				pro1.SetValue("CrossSections", "OffsetTxSize", this.ntxbOffsetTextSize.DoubleValue);
				pro1.SetValue("CrossSections", "OffsetTxIndexColor", this.cboOffsetTextColor.ColorIndex);
				pro1.SetValue("CrossSections", "OffsetTxRed", this.cboOffsetTextColor.AcColor.R);
				pro1.SetValue("CrossSections", "OffsetTxGreen", this.cboOffsetTextColor.AcColor.G);
				pro1.SetValue("CrossSections", "OffsetTxBlue", this.cboOffsetTextColor.AcColor.B);
				pro1.SetValue("CrossSections", "OffsetTxLayer", this.cboOffsetTextLayer.Text);
				pro1.SetValue("CrossSections", "OffsetTxStyle", this.cboOffsetTextStyle.Text);
				// The elevation text group follows the same pattern as the offset text group:
				// annotate flag, two orientation flags, spacing, size, decimal places, colour,
				// layer and style.
				pro1.SetValue("CrossSections", "ElevationTxAnnotate", this.chkbAnnotateGridElevations.Checked);
				pro1.SetValue("CrossSections", "ElevationTxHorizontal", this.rbtnElevationTextHorz.Checked);
				pro1.SetValue("CrossSections", "ElevationTxVertical", this.rbtnElevationTextVert.Checked);
				pro1.SetValue("CrossSections", "ElevationTxDist", this.ntxbDistBetweenElevationText.IntValue);
				pro1.SetValue("CrossSections", "ElevationTxSize", this.ntxbElevationTextSize.DoubleValue);
				// Value is passed without a cast here, unlike the station decimal places above.
				pro1.SetValue("CrossSections", "ElevationTxDecPlaces", this.numElevationDecimalPlaces.Value);
				pro1.SetValue("CrossSections", "ElevationTxIndexColor", this.cboElevationTextColor.ColorIndex);
				pro1.SetValue("CrossSections", "ElevationTxRed", this.cboElevationTextColor.AcColor.R);
				pro1.SetValue("CrossSections", "ElevationTxGreen", this.cboElevationTextColor.AcColor.G);
				pro1.SetValue("CrossSections", "ElevationTxBlue", this.cboElevationTextColor.AcColor.B);
				pro1.SetValue("CrossSections", "ElevationTxLayer", this.cboElevationTextLayer.Text);
				pro1.SetValue("CrossSections", "ElevationTxStyle", this.cboElevationTextStyle.Text);
				// Grid settings: the draw flag, then line spacings and row and column gaps as
				// integers, then the four paddings as doubles.
				pro1.SetValue("CrossSections", "GridDraw", this.chkbDrawGrid.Checked);
				pro1.SetValue("CrossSections", "GridVertLinesSpacing", this.ntxbVertLinesSpacing.IntValue);
				pro1.SetValue("CrossSections", "GridHorzLinesSpacing", this.ntxbHorzLinesSpacing.IntValue);
				pro1.SetValue("CrossSections", "GridGapBetweenRows", this.ntxbGapBetweenRows.IntValue);
				pro1.SetValue("CrossSections", "GridGapBetweenColumns", this.ntxbGapBetweenCols.IntValue);
				pro1.SetValue("CrossSections", "GridLeftPadding", this.ntxbGridPaddingLeft.DoubleValue);
				pro1.SetValue("CrossSections", "GridRightPadding", this.ntxbGridPaddingRight.DoubleValue);
				pro1.SetValue("CrossSections", "GridTopPadding", this.ntxbGridPaddingTop.DoubleValue);
				pro1.SetValue("CrossSections", "GridBottomPadding", this.ntxbGridPaddingBottom.DoubleValue);
				// The tallest-section reference option is stored as a plain boolean from its check
				// box.
				pro1.SetValue("CrossSections", "GridTakesTallestSectAsRef", this.chkTallestSectAsRef.Checked);
				pro1.SetValue("CrossSections", "GridLinesIndexColor", this.cboGridLinesColor.ColorIndex);
				pro1.SetValue("CrossSections", "GridLinesRed", this.cboGridLinesColor.AcColor.R);
				pro1.SetValue("CrossSections", "GridLinesGreen", this.cboGridLinesColor.AcColor.G);
				pro1.SetValue("CrossSections", "GridLinesBlue", this.cboGridLinesColor.AcColor.B);
				pro1.SetValue("CrossSections", "GridLinesLayer", this.cboGridLinesLayer.Text);
				// The grid frame gets colour keys only; no frame layer key is written.
				pro1.SetValue("CrossSections", "GridFrameIndexColor", this.cboGridFrameColor.ColorIndex);
				pro1.SetValue("CrossSections", "GridFrameRed", this.cboGridFrameColor.AcColor.R);
				pro1.SetValue("CrossSections", "GridFrameGreen", this.cboGridFrameColor.AcColor.G);
				pro1.SetValue("CrossSections", "GridFrameBlue", this.cboGridFrameColor.AcColor.B);
				// The station-line group stores the line colour and layer, the left and right
				// offsets, then the text size, decimal places, colour, layer and style.
				pro1.SetValue("CrossSections", "StationLinesIndexColor", this.cboStationLineColor.ColorIndex);
				pro1.SetValue("CrossSections", "StationLinesRed", this.cboStationLineColor.AcColor.R);
				pro1.SetValue("CrossSections", "StationLinesGreen", this.cboStationLineColor.AcColor.G);
				pro1.SetValue("CrossSections", "StationLinesBlue", this.cboStationLineColor.AcColor.B);
				pro1.SetValue("CrossSections", "StationLinesLayer", this.cboStationLineLayer.Text);
				pro1.SetValue("CrossSections", "StationLinesOffsetLeft", this.ntxbStaLineOffsetDistLeft.DoubleValue);
				pro1.SetValue("CrossSections", "StationLinesOffsetRight", this.ntxbStaLineOffsetDistRight.DoubleValue);
				pro1.SetValue("CrossSections", "StationLinesTxSize", this.ntxbStaLineTextSize.DoubleValue);
				pro1.SetValue("CrossSections", "StationLinesTxDecPlaces", this.numStaLineTextDecimalPlaces.Value);
				pro1.SetValue("CrossSections", "StationLinesTxIndexColor", this.cboStaLineTextColor.ColorIndex);
				pro1.SetValue("CrossSections", "StationLinesTxRed", this.cboStaLineTextColor.AcColor.R);
				pro1.SetValue("CrossSections", "StationLinesTxGreen", this.cboStaLineTextColor.AcColor.G);
				pro1.SetValue("CrossSections", "StationLinesTxBlue", this.cboStaLineTextColor.AcColor.B);
				pro1.SetValue("CrossSections", "StationLinesTxLayer", this.cboStaLineTextLayer.Text);
				pro1.SetValue("CrossSections", "StationLinesTxStyle", this.cboStaLineTextStyle.Text);
				// The three elevation-offset placement check boxes are independent, so any
				// combination of them, including none, can be saved.
				pro1.SetValue("CrossSections", "ElevOffsetAnnotateAtCL", this.chkAnnotateElevOffAtSectionCL.Checked);
				pro1.SetValue("CrossSections", "ElevOffsetAnnotateAtSectEnds", this.chkAnnotateElevOffsetAtSectionEnds.Checked);
				pro1.SetValue("CrossSections", "ElevOffsetAnnotateAtEachVertex", this.chkAnnotateElevOffsetAtEachVertex.Checked);
				pro1.SetValue("CrossSections", "ElevOffsetTxSize", this.ntxbElevOffsetTxSize.DoubleValue);
				pro1.SetValue("CrossSections", "ElevOffsetTxDecPlaces", this.numElevOffsetTxDec.Value);
				pro1.SetValue("CrossSections", "ElevOffsetTxIndexColor", this.cboElevOffsetTxColor.ColorIndex);
				pro1.SetValue("CrossSections", "ElevOffsetTxRed", this.cboElevOffsetTxColor.AcColor.R);
				pro1.SetValue("CrossSections", "ElevOffsetTxGreen", this.cboElevOffsetTxColor.AcColor.G);
				pro1.SetValue("CrossSections", "ElevOffsetTxBlue", this.cboElevOffsetTxColor.AcColor.B);
				pro1.SetValue("CrossSections", "ElevOffsetTxLayer", this.cboElevOffsetTxLayer.Text);
				pro1.SetValue("CrossSections", "ElevOffsetTxStyle", this.cboElevOffsetTxStyle.Text);
				// Station text alignment comes from three radio buttons and is stored as three
				// booleans.
				pro1.SetValue("CrossSections", "StaTxAlignmentLeft", this.rbtnStaTxAlignLeft.Checked);
				pro1.SetValue("CrossSections", "StaTxAlignmentCenter", this.rbtnStaTxAlignCenter.Checked);
				pro1.SetValue("CrossSections", "StaTxAlignmentRight", this.rbtnStaTxAlignRight.Checked);
				// The plan view scale is kept as a pair of numbers, like the horizontal and
				// vertical section scales.
				pro1.SetValue("CrossSections", "StaLinesPlanViewScale", this.ntxbPlanViewScale.DoubleValue);
				pro1.SetValue("CrossSections", "StaLinesPlanViewScaleTo", this.ntxbPlanViewScaleEquals.DoubleValue);
				// Prefix and suffix text boxes are saved as raw text, so an empty box writes an
				// empty string.
				pro1.SetValue("CrossSections", "ElevOffAnnotationTxStacked", this.chkbStackedElevOffAnnotations.Checked);
				pro1.SetValue("CrossSections", "ElevAnnotationTxPrefix", this.txbElevAnnotationTxPrefix.Text);
				pro1.SetValue("CrossSections", "ElevAnnotationTxSuffix", this.txbElevAnnotationTxSuffix.Text);
				pro1.SetValue("CrossSections", "OffsetAnnotationTxPrefix", this.txbOffAnnotationTxPrefix.Text);
				pro1.SetValue("CrossSections", "OffsetAnnotationTxSuffix", this.txbOffAnnotationTxSuffix.Text);
				// Horizontal and vertical scale annotation have separate enable flags and prefixes
				// but share one text size, colour, layer and style.
				pro1.SetValue("CrossSections", "ScaleHorzAnnotate", this.chkbAnnotateSectHScale.Checked);
				pro1.SetValue("CrossSections", "ScaleVertAnnotate", this.chkbAnnotateSectVScale.Checked);
				pro1.SetValue("CrossSections", "ScaleHorzPrefix", this.txbSectHScaleTxPrefix.Text);
				pro1.SetValue("CrossSections", "ScaleVertPrefix", this.txbSectVScaleTxPrefix.Text);
				pro1.SetValue("CrossSections", "ScaleTxSize", this.ntxbSectScaleTxSize.DoubleValue);
				// Scale text colour uses the same four-key layout as the other colours:
				// ColorIndex, then the R, G and B parts of AcColor.
				pro1.SetValue("CrossSections", "ScaleTxColorIndex", this.cboSectScaleTxColor.ColorIndex);
				pro1.SetValue("CrossSections", "ScaleTxColorRed", this.cboSectScaleTxColor.AcColor.R);
				pro1.SetValue("CrossSections", "ScaleTxColorGreen", this.cboSectScaleTxColor.AcColor.G);
				pro1.SetValue("CrossSections", "ScaleTxColorBlue", this.cboSectScaleTxColor.AcColor.B);
				pro1.SetValue("CrossSections", "ScaleTxLayer", this.cboSectScaleTxLayer.Text);
				// This is the last write; the empty catch below means the method returns normally
				// whether every key was written or not.
				pro1.SetValue("CrossSections", "ScaleTxStyle", this.cboSectScaleTxStyle.Text);
			}
			catch
			{
			}
		}
	}
}
