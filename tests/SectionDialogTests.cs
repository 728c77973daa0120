/*
 * Opens the cross-section options dialog through Dialogs.Answer and checks the LISP-style list
 * that the call returns. Each test passes callbacks that act on the dialog, and in the theory also
 * on the message box that follows. Accepting gives a list whose items are checked by position. A
 * second Open then reads the same controls back, which shows that the accepted settings carry over
 * to the next call. Cancelling gives "". The theory makes every value valid, breaks one rule, and
 * checks the message, the selected tab and that the form stayed open.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ZALBEZO.Tests
{
    /// <summary>
    /// CE_DrawSectionOptions: the cross-section drawing options dialog (frmCrossSectionOptions),
    /// answered as a user would.
    /// </summary>
    public class SectionDialogTests
    {
        static string Open(params Action<Form>[] answers)
        {
            // The layer list offers "0" and "Sections" and the style list offers "Standard".
            // "Sections" and "Standard" are passed as the current layer and style, which is what
            // items 13 and 14 expect later.
            return Dialogs.Answer(() => new Interface().CE_DrawSectionOptions(new object[] { "0", "Sections" }, new object[] { "Standard" }, "Sections", "Standard", 0), answers);
        }

        [Fact]
        public void AcceptingGivesTheListAndTheSettingsAreReadBack()
        {
            // Random.Next excludes the upper bound, so this is 6 to 98. The prefix is built from
            // it, so both values vary between runs and a fixed default is unlikely to match them.
            int perColumn = new Random().Next(6, 99);
            string prefix = "ST" + perColumn;
            string lisp = Open(f =>
            {
                Dialogs.Find<ComboBox>(f, "cboSectionLayer").Text = "0";
                Dialogs.SetNumber(f, "ntxbSectionHScale", 2);
                Dialogs.SetNumber(f, "ntxbSectionHScaleEquals", 50);
                Dialogs.Find<AcNumericFBox>(f, "ntxbNSectionsPerCol").IntValue = perColumn;
                Dialogs.Find<TextBox>(f, "txbStationPrefix").Text = prefix;
                Dialogs.Click(f, "btnAccept");
            });

            List<string> items = Dialogs.Items(lisp);
            // Strings come back quoted and numbers bare. Item 0 pairs the horizontal scale values
            // 2 and 50 as "(2 50)".
            Assert.Equal(79, items.Count);
            Assert.Equal("(2 50)", items[0]);
            Assert.Equal("\"0\"", items[4]);
            Assert.Equal(perColumn.ToString(), items[5]);
            Assert.Equal("\"" + prefix + "\"", items[9]);
            // The other layer lists keep the current layer, the style lists the current style.
            Assert.Equal("\"Sections\"", items[13]);
            Assert.Equal("\"Standard\"", items[14]);

            string layer = null, readPrefix = null;
            double hScale = 0, hScaleTo = 0;
            int readPerColumn = 0;
            // The second opening changes nothing and cancels. Every value it reads must therefore
            // come from the first, accepted call.
            string again = Open(f =>
            {
                layer = Dialogs.Find<ComboBox>(f, "cboSectionLayer").Text;
                hScale = Dialogs.Find<AcNumericFBox>(f, "ntxbSectionHScale").DoubleValue;
                hScaleTo = Dialogs.Find<AcNumericFBox>(f, "ntxbSectionHScaleEquals").DoubleValue;
                readPerColumn = Dialogs.Find<AcNumericFBox>(f, "ntxbNSectionsPerCol").IntValue;
                readPrefix = Dialogs.Find<TextBox>(f, "txbStationPrefix").Text;
                Dialogs.Click(f, "btnCancel");
            });
            Assert.Equal("", again);
            Assert.Equal("0", layer);
            Assert.Equal(2, hScale);
            Assert.Equal(50, hScaleTo);
            Assert.Equal(perColumn, readPerColumn);
            Assert.Equal(prefix, readPrefix);
        }

        [Fact]
        public void CancellingGivesAnEmptyString()
        {
            Assert.Equal("", Open(f => Dialogs.Click(f, "btnCancel")));
        }

        /// <summary>
        /// Each check the dialog makes before it accepts: with every other value valid, the one
        /// wrong value is reported, its tab is brought up, and the dialog stays open (cancelled
        /// here, so it gives "").
        /// </summary>
        [Theory]
        [InlineData("ntxbDistBetweenOffsetText", 3, "Distance between offset annotations must be a multiple of vertical grid lines spacing", "tabPage3")]
        [InlineData("ntxbDistBetweenElevationText", 3, "Distance between elevation annotations must be a multiple of horizontal grid lines spacing", "tabPage4")]
        [InlineData("ntxbGridPaddingLeft", 3, "Left padding distance must be a multiple of vertical grid lines spacing", "tabPage5")]
        [InlineData("ntxbGridPaddingRight", 3, "Right padding distance must be a multiple of vertical grid lines spacing", "tabPage5")]
        [InlineData("ntxbGridPaddingTop", 3, "Top padding distance must be a multiple of horizontal grid lines spacing", "tabPage5")]
        [InlineData("ntxbGridPaddingBottom", 3, "Bottom padding distance must be a multiple of horizontal grid lines spacing", "tabPage5")]
        [InlineData("ntxbOffsetDistLeft ntxbOffsetDistRight", 0, "Offset distance left or right must be non zero.", "tabPage3")]
        public void AcceptingIsRefusedWhen(string wrongBoxes, double wrongValue, string message, string tab)
        {
            string shown = null, caption = null, selectedTab = null;
            bool stayedOpen = false;
            string lisp = Open(
                f =>
                {
                    // Every spacing and distance is set to 2 and both offsets to 40, so each
                    // multiple-of-spacing check and the non-zero offset check pass. The case under
                    // test then sets 3, which is not a multiple of 2, or sets both offsets to 0.
                    foreach (string name in new[] { "ntxbVertLinesSpacing", "ntxbHorzLinesSpacing", "ntxbDistBetweenOffsetText", "ntxbDistBetweenElevationText",
                                                    "ntxbGridPaddingLeft", "ntxbGridPaddingRight", "ntxbGridPaddingTop", "ntxbGridPaddingBottom" })
                        Dialogs.SetNumber(f, name, 2);
                    Dialogs.SetNumber(f, "ntxbOffsetDistLeft", 40);
                    Dialogs.SetNumber(f, "ntxbOffsetDistRight", 40);
                    foreach (string name in wrongBoxes.Split(' '))
                        Dialogs.SetNumber(f, name, wrongValue);
                    Button accept = Dialogs.Find<Button>(f, "btnAccept");
                    // Runs after the dialog's own handler: what that left, then cancel.
                    accept.Click += (s, e) =>
                    {
                        selectedTab = Dialogs.Find<TabControl>(f, "tabControl1").SelectedTab.Name;
                        // Both conditions are required: the form is still shown, and the handler
                        // set no DialogResult that would close it.
                        stayedOpen = f.Visible && f.DialogResult == DialogResult.None;
                        // The cancel is posted to the form's message queue, so it runs after the
                        // current click handling has returned.
                        f.BeginInvoke((Action)(() => Dialogs.Click(f, "btnCancel")));
                    };
                    // The click runs the dialog's own checks. The message box they raise is
                    // handled by the second callback, which records its text and caption and
                    // closes it.
                    accept.PerformClick();
                },
                box =>
                {
                    shown = Dialogs.MessageText(box);
                    caption = box.Text;
                    box.Close();
                });

            // The refused dialog is finally cancelled, so the call returns "" rather than a list.
            Assert.Equal("", lisp);
            Assert.Equal("CAD-Earth", caption);
            // StartsWith is used so that any text the box adds after the expected message is
            // allowed.
            Assert.StartsWith(message, shown);
            Assert.Equal(tab, selectedTab);
            Assert.True(stayedOpen);
        }
    }
}
