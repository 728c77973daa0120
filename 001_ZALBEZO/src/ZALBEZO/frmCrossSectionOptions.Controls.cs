/*
 * Holds the controls of the cross-section options dialog together with the layer names, text-style
 * names, current layer and current style that the caller passes in. The constructor runs a fixed
 * sequence: the layout creates the controls, the form is translated, the saved settings load over
 * the defaults, and the unit captions are set last. The name arrays feed every layer and
 * text-style combo box through InitializeInterfaceDefaults. The event handlers in this part hold
 * no logic of their own; each passes its sender and arguments on unchanged to another method of
 * the form.
 */
using System;
using System.Windows.Forms;

namespace ZALBEZO
{
  /// <summary>
  /// Cross-section drawing options (CE_DrawSectionOptions). The layout is frmCrossSectionOptions.2.cs;
  /// the other parts hold the logic: SaveOptions (.cs), InitializeSettings, LispString and the
  /// focus handlers (_.Designer.cs, .3.cs), the LISP list and the checks before accepting
  /// (.Designer.cs), the unit captions, help and translation (.4.cs). This part declares the
  /// controls the layout creates, the constructor, and the handlers the layout wires.
  /// </summary>
  public partial class frmCrossSectionOptions : Form
  {
    /// <summary>
    /// Starts null and is disposed only once something has assigned it, so Dispose must keep its
    /// null check.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// The fields are declared grouped by tab page, from tabPage1 through tabPage8, with the three
    /// dialog buttons declared last.
    /// </summary>
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage tabPage1;
    private AcNumericFBox ntxbNSectionsPerCol;
    private System.Windows.Forms.Label label40;
    private System.Windows.Forms.CheckBox chkUpdateExistingSections;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.ComboBox cboSectionLayer;
    private System.Windows.Forms.Label label22;
    private AcColorComboBox cboSectionColor;
    private System.Windows.Forms.GroupBox groupBox3;
    private AcNumericFBox ntxbSectionVScale;
    private AcNumericFBox ntxbSectionVScaleEquals;
    private System.Windows.Forms.Label lblSectionVScaleUnit;
    private System.Windows.Forms.Label lblSectionVScale;
    private System.Windows.Forms.GroupBox groupBox2;
    private AcNumericFBox ntxbSectionHScale;
    private AcNumericFBox ntxbSectionHScaleEquals;
    private System.Windows.Forms.Label lblSectionHScaleUnit;
    private System.Windows.Forms.Label lblSectionHScale;
    private System.Windows.Forms.GroupBox groupBox1;
    /// <summary>
    /// No handler in this part is wired to these radio buttons; instead the constructor calls
    /// rbtnSectionUnits_CheckedChanged itself, with the form as sender and EventArgs.Empty.
    /// </summary>
    private System.Windows.Forms.RadioButton rbtnSectionUnitsMeters;
    private System.Windows.Forms.RadioButton rbtnSectionUnitsFeet;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.GroupBox groupBox13;
    private System.Windows.Forms.RadioButton rbtnStaTxAlignRight;
    private System.Windows.Forms.RadioButton rbtnStaTxAlignCenter;
    private System.Windows.Forms.RadioButton rbtnStaTxAlignLeft;
    private System.Windows.Forms.GroupBox grpStationAnnotations;
    private System.Windows.Forms.TextBox txbStationPrefix;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.NumericUpDown numStationDecimalPlaces;
    private AcNumericFBox ntxbStationTextSize;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.ComboBox cboStationTextStyle;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.ComboBox cboStationTextLayer;
    private System.Windows.Forms.Label label11;
    private AcColorComboBox cboStationTextColor;
    private System.Windows.Forms.Label lblStationTextSizeUnits;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label lblStationDistBetweenTextUnits;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label5;
    private NumericTextBox ntxbDistBetweenStations;
    /// <summary>
    /// The only StationTextBox among the input boxes; its Enter key is forwarded by
    /// ntxbInitialStation_EnterKeyPressed below.
    /// </summary>
    private StationTextBox ntxbInitialStation;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.CheckBox chkbAnnotateOffsetDist;
    private System.Windows.Forms.GroupBox grpOffsetAnnotation;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.NumericUpDown numOffsetDecimalPlaces;
    private AcNumericFBox ntxbOffsetTextSize;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.ComboBox cboOffsetTextStyle;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.ComboBox cboOffsetTextLayer;
    private System.Windows.Forms.Label label18;
    private AcColorComboBox cboOffsetTextColor;
    private System.Windows.Forms.Label lblOffsetTextSize;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label lblDistBetweenOffsetTextUnit;
    private NumericTextBox ntxbDistBetweenOffsetText;
    private System.Windows.Forms.Label label24;
    private System.Windows.Forms.GroupBox groupBox6;
    private System.Windows.Forms.RadioButton rbtnOffsetTextHorz;
    private System.Windows.Forms.RadioButton rbtnOffsetTextVert;
    private System.Windows.Forms.GroupBox groupBox4;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label lblOffsetDistLeftUnit;
    private AcNumericFBox ntxbOffsetDistLeft;
    private AcNumericFBox ntxbOffsetDistRight;
    private System.Windows.Forms.Label lblOffsetDistRightUnit;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TabPage tabPage4;
    private System.Windows.Forms.CheckBox chkbAnnotateGridElevations;
    private System.Windows.Forms.GroupBox grpElevationAnnotations;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.NumericUpDown numElevationDecimalPlaces;
    private AcNumericFBox ntxbElevationTextSize;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.ComboBox cboElevationTextStyle;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.ComboBox cboElevationTextLayer;
    private System.Windows.Forms.Label label28;
    private AcColorComboBox cboElevationTextColor;
    private System.Windows.Forms.Label lblElevationTextSizeUnits;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Label lblElevationDistBetweenTextUnits;
    private NumericTextBox ntxbDistBetweenElevationText;
    private System.Windows.Forms.Label label30;
    private System.Windows.Forms.GroupBox groupBox7;
    private System.Windows.Forms.RadioButton rbtnElevationTextHorz;
    private System.Windows.Forms.RadioButton rbtnElevationTextVert;
    private System.Windows.Forms.TabPage tabPage5;
    private System.Windows.Forms.CheckBox chkDrawGridFrame;
    private System.Windows.Forms.CheckBox chkbDrawGrid;
    private System.Windows.Forms.GroupBox grpGrid;
    private System.Windows.Forms.Label lblGapBetweenColsUnits;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label lblGapBetweenRowsUnit;
    private System.Windows.Forms.Label label10;
    private NumericTextBox ntxbGapBetweenCols;
    private NumericTextBox ntxbGapBetweenRows;
    private System.Windows.Forms.Label label37;
    private System.Windows.Forms.ComboBox cboGridLinesLayer;
    private System.Windows.Forms.Label label36;
    private AcColorComboBox cboGridFrameColor;
    private System.Windows.Forms.Label label35;
    private AcColorComboBox cboGridLinesColor;
    private System.Windows.Forms.GroupBox groupBox9;
    private System.Windows.Forms.CheckBox chkTallestSectAsRef;
    private System.Windows.Forms.Label lblGridPaddingBottomUnit;
    private NumericTextBox ntxbGridPaddingBottom;
    private System.Windows.Forms.Label label32;
    private System.Windows.Forms.Label lblGridPaddingRightUnit;
    private NumericTextBox ntxbGridPaddingRight;
    private System.Windows.Forms.Label label34;
    private System.Windows.Forms.Label lblGridPaddingTopUnit;
    private NumericTextBox ntxbGridPaddingTop;
    private System.Windows.Forms.Label label31;
    private System.Windows.Forms.Label lblGridPaddingLeftUnit;
    private NumericTextBox ntxbGridPaddingLeft;
    private System.Windows.Forms.Label label33;
    private System.Windows.Forms.Label lblGridHLinesSpacingUnit;
    private System.Windows.Forms.Label label38;
    private System.Windows.Forms.Label lblGridVLinesSpacingUnit;
    private System.Windows.Forms.Label label39;
    private NumericTextBox ntxbHorzLinesSpacing;
    private NumericTextBox ntxbVertLinesSpacing;
    private System.Windows.Forms.TabPage tabPage6;
    private System.Windows.Forms.GroupBox groupBox16;
    private AcNumericFBox ntxbPlanViewScale;
    private AcNumericFBox ntxbPlanViewScaleEquals;
    private System.Windows.Forms.Label lblPlanViewScaleUnits;
    private System.Windows.Forms.Label lblPlanViewScaleEquals;
    private System.Windows.Forms.GroupBox groupBox11;
    private System.Windows.Forms.Label label43;
    private System.Windows.Forms.NumericUpDown numStaLineTextDecimalPlaces;
    private AcNumericFBox ntxbStaLineTextSize;
    private System.Windows.Forms.Label label44;
    private System.Windows.Forms.ComboBox cboStaLineTextStyle;
    private System.Windows.Forms.Label label49;
    private System.Windows.Forms.ComboBox cboStaLineTextLayer;
    private System.Windows.Forms.Label label50;
    private AcColorComboBox cboStaLineTextColor;
    private System.Windows.Forms.Label lblStaLineTextSizeUnit;
    private System.Windows.Forms.Label label52;
    private System.Windows.Forms.GroupBox groupBox8;
    private System.Windows.Forms.GroupBox groupBox10;
    private System.Windows.Forms.Label label55;
    private System.Windows.Forms.Label lblStaLineOffsetDistLefttUnit;
    private AcNumericFBox ntxbStaLineOffsetDistLeft;
    private AcNumericFBox ntxbStaLineOffsetDistRight;
    private System.Windows.Forms.Label lblStaLineOffsetDistRightUnit;
    private System.Windows.Forms.Label label48;
    private System.Windows.Forms.Label label41;
    private System.Windows.Forms.ComboBox cboStationLineLayer;
    private System.Windows.Forms.Label label42;
    private AcColorComboBox cboStationLineColor;
    private System.Windows.Forms.TabPage tabPage7;
    private System.Windows.Forms.CheckBox chkbStackedElevOffAnnotations;
    private System.Windows.Forms.GroupBox groupBox5;
    private System.Windows.Forms.TextBox txbOffAnnotationTxSuffix;
    private System.Windows.Forms.Label label61;
    private System.Windows.Forms.TextBox txbElevAnnotationTxSuffix;
    private System.Windows.Forms.Label label60;
    private System.Windows.Forms.TextBox txbOffAnnotationTxPrefix;
    private System.Windows.Forms.Label label47;
    private System.Windows.Forms.TextBox txbElevAnnotationTxPrefix;
    private System.Windows.Forms.Label label51;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.NumericUpDown numElevOffsetTxDec;
    private AcNumericFBox ntxbElevOffsetTxSize;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.ComboBox cboElevOffsetTxStyle;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.ComboBox cboElevOffsetTxLayer;
    private System.Windows.Forms.Label label23;
    private AcColorComboBox cboElevOffsetTxColor;
    private System.Windows.Forms.Label lblElevOffAnnotTxSizeUnits;
    private System.Windows.Forms.Label label46;
    private System.Windows.Forms.CheckBox chkAnnotateElevOffsetAtEachVertex;
    private System.Windows.Forms.CheckBox chkAnnotateElevOffsetAtSectionEnds;
    private System.Windows.Forms.CheckBox chkAnnotateElevOffAtSectionCL;
    private System.Windows.Forms.TabPage tabPage8;
    private System.Windows.Forms.CheckBox chkbAnnotateSectVScale;
    private System.Windows.Forms.CheckBox chkbAnnotateSectHScale;
    private System.Windows.Forms.GroupBox groupBox12;
    private System.Windows.Forms.TextBox txbSectVScaleTxPrefix;
    private System.Windows.Forms.Label label53;
    private System.Windows.Forms.TextBox txbSectHScaleTxPrefix;
    private System.Windows.Forms.Label label54;
    private AcNumericFBox ntxbSectScaleTxSize;
    private System.Windows.Forms.Label label56;
    private System.Windows.Forms.ComboBox cboSectScaleTxStyle;
    private System.Windows.Forms.Label label57;
    private System.Windows.Forms.ComboBox cboSectScaleTxLayer;
    private System.Windows.Forms.Label label58;
    private AcColorComboBox cboSectScaleTxColor;
    private System.Windows.Forms.Label lblSectionScaleTxSizeUnits;
    private System.Windows.Forms.Label label59;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnAccept;
    private System.Windows.Forms.Button btnHelp;

    /// <summary>
    /// Layer names for the layer lists; never null after the constructor, because a null argument
    /// becomes an empty array, so InitializeInterfaceDefaults can hand it to Items.AddRange, which
    /// throws on null.
    /// </summary>
    private readonly string[] _layers;
    /// <summary>
    /// Text style names for the style lists, under the same null-to-empty rule as _layers.
    /// </summary>
    private readonly string[] _textStyles;
    /// <summary>
    /// Set as the text of every layer list; the constructor stores it exactly as given.
    /// </summary>
    private readonly string _currentLayer;
    /// <summary>
    /// Set as the text of every text-style list, stored exactly as given.
    /// </summary>
    private readonly string _currentStyle;

    /// <summary>
    /// The LISP list that btnOK_Click builds; empty until the dialog is accepted.
    /// </summary>
    private string _LISPresult = "";

    /// <summary>
    /// The order of steps matters: the controls exist only after InitializeComponent, and the four
    /// name fields must be stored before InitializeSettings, because that call fills the combo
    /// boxes from them.
    /// </summary>
    public frmCrossSectionOptions(string[] layers, string[] textStyles, string currentLayer, string currentStyle)
    {
      // Every control field above stays null until this call creates it, so nothing that touches a
      // control may run before this line.
      InitializeComponent();

      // Turning null into an empty array leaves the lists empty instead of making the fill fail
      // when the caller has no layers or styles.
      _layers = layers ?? new string[0];
      _textStyles = textStyles ?? new string[0];
      // The current layer and style are kept as passed, with no check that the arrays contain
      // them.
      _currentLayer = currentLayer;
      _currentStyle = currentStyle;

      TranslateForm();
      // Fills the lists (InitializeInterfaceDefaults), then the saved settings replace the
      // defaults.
      InitializeSettings();
      // The unit captions are set after the translation, which gives them the English wording.
      rbtnSectionUnits_CheckedChanged(this, EventArgs.Empty);
    }

    /// <summary>
    /// Called with disposing true from Dispose() and with false from the finalizer; the components
    /// container is released only on the true path.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      // Runs whichever branch was taken, so the form's own resources and its child controls are
      // released as well.
      base.Dispose(disposing);
    }

    /// <summary>
    /// Every layer list gets the drawing's layers and every style list its text styles, each
    /// showing the current one.
    /// </summary>
    private void InitializeInterfaceDefaults()
    {
      // Nine layer lists; a new layer combo box on any tab is filled only if it is added to this
      // array.
      ComboBox[] layerLists = { cboSectionLayer, cboStationTextLayer, cboOffsetTextLayer, cboElevationTextLayer, cboGridLinesLayer, cboStationLineLayer, cboStaLineTextLayer, cboElevOffsetTxLayer, cboSectScaleTxLayer };
      // Six text-style lists, under the same rule.
      ComboBox[] styleLists = { cboStationTextStyle, cboOffsetTextStyle, cboElevationTextStyle, cboStaLineTextStyle, cboElevOffsetTxStyle, cboSectScaleTxStyle };
      // Every list of one kind gets the same names and the same current entry, so lists of one
      // kind can't start with different contents here.
      foreach (ComboBox cbo in layerLists)
      {
        // AddRange appends to the existing items, so running this method again without clearing
        // the lists would show every name twice.
        cbo.Items.AddRange(_layers);
        // The text is set after the items are added, so the current layer is shown in every layer
        // list.
        cbo.Text = _currentLayer;
      }
      foreach (ComboBox cbo in styleLists)
      {
        cbo.Items.AddRange(_textStyles);
        // Same as for layers: every style list shows the same current style.
        cbo.Text = _currentStyle;
      }
    }

    #region Handlers the layout wires, handed to the parts' methods
    /// <summary>
    /// Each handler passes sender and arguments unchanged to a method under another name, so the
    /// names the layout wires stay fixed while those methods can be renamed here alone.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e) { btOK_Click(sender, e); }
    private void btnCancel_Click(object sender, EventArgs e) { CancelButton_Click(sender, e); }
    private void chkbAnnotateOffsetDist_CheckedChanged(object sender, EventArgs e) { OffsetTxAnnotate_CheckedChanged(sender, e); }
    private void chkbAnnotateGridElevations_CheckedChanged(object sender, EventArgs e) { IgnoreEvent(sender, e); }
    private void chkbDrawGrid_CheckedChanged(object sender, EventArgs e) { IgnoreEvent2(sender, e); }
    private void txbStationPrefix_KeyPress(object sender, KeyPressEventArgs e) { StationTextPrefix_KeyPress(sender, e); }
    private void ntxbSectionHScale_EnterKeyPressed(object sender, EventArgs e) { FocusHorizontalScaleTo(sender, e); }
    private void ntxbSectionHScaleEquals_EnterKeyPressed(object sender, EventArgs e) { FocusVerticalScale(sender, e); }
    private void ntxbSectionVScale_EnterKeyPressed(object sender, EventArgs e) { FocusVerticalScaleTo(sender, e); }
    private void ntxbInitialStation_EnterKeyPressed(object sender, EventArgs e) { FocusStationsDistance(sender, e); }
    private void ntxbStationTextSize_EnterKeyPressed(object sender, EventArgs e) { FocusStationTextDecPlaces(sender, e); }
    private void ntxbOffsetDistLeft_EnterKeyPressed(object sender, EventArgs e) { FocusOffsetDistRight(sender, e); }
    private void ntxbDistBetweenOffsetText_EnterKeyPressed(object sender, EventArgs e) { FocusOffsetTxSize(sender, e); }
    private void ntxbOffsetTextSize_EnterKeyPressed(object sender, EventArgs e) { FocusFirstUpDown(sender, e); }
    /// <summary>
    /// The Enter handlers forward to targets whose names don't follow the source box, such as
    /// FocusFirstBox or FocusSecondUpDown; this region is the only place in this part that pairs
    /// each box with its target.
    /// </summary>
    private void ntxbDistBetweenElevationText_EnterKeyPressed(object sender, EventArgs e) { FocusFirstBox(sender, e); }
    private void ntxbElevationTextSize_EnterKeyPressed(object sender, EventArgs e) { FocusSecondUpDown(sender, e); }
    private void ntxbVertLinesSpacing_EnterKeyPressed(object sender, EventArgs e) { FocusGridHorzLinesSpacing(sender, e); }
    private void ntxbStaLineOffsetDistLeft_EnterKeyPressed(object sender, EventArgs e) { FocusSecondBox(sender, e); }
    private void ntxbStaLineTextSize_EnterKeyPressed(object sender, EventArgs e) { FocusThirdUpDown(sender, e); }
    #endregion
  }
}
