/*
 * Drives the terrain-profile options dialog through Dialogs.Answer with CE_DrawProfileOptions. Its
 * answers act on the dialog and, in the validation theory, on the message box it shows. Accepting
 * returns the settings as a Lisp list and saves them in AppConfig.cfg beside the Interface
 * assembly. A second opening shows them again in the controls, and cancelling, or a refused
 * accept, gives an empty string. The validation theory sets every spacing and distance box to 2
 * and one box to 3, which is no multiple of 2. It then checks the message, its caption and the tab
 * brought up.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ZALBEZO.Tests
{
    /// <summary>
    /// CE_DrawProfileOptions: the terrain-profile drawing options dialog (frmProfile), answered as
    /// a user would.
    /// </summary>
    public class ProfileDialogTests
    {
        static string Open(params Action<Form>[] answers)
        {
            // Layer list 0 and Terrain, style list Standard, current layer Terrain and current
            // style Standard; the trailing 0 is passed unchanged.
            return Dialogs.Answer(() => new Interface().CE_DrawProfileOptions(new object[] { "0", "Terrain" }, new object[] { "Standard" }, "Terrain", "Standard", 0), answers);
        }

        [Fact]
        public void AcceptingGivesTheListAndTheSettingsAreReadBack()
        {
            // A random name keeps a value saved by an earlier run from passing the read-back
            // check.
            string name = "Profile " + new Random().Next(1000, 9999);
            bool stationGroupOff = true;
            string lisp = Open(f =>
            {
                Dialogs.Find<TextBox>(f, "txbProfileName").Text = name;
                Dialogs.Find<ComboBox>(f, "cboProfileLayer").SelectedItem = "0";
                Dialogs.SetNumber(f, "ntxbProfileHScale", 2);
                Dialogs.SetNumber(f, "ntxbProfileHScaleEquals", 250);
                Dialogs.Find<RadioButton>(f, "rbtnProfileUnitsMeters").Checked = true;
                Dialogs.Find<CheckBox>(f, "chkbAnnotateStations").Checked = false;
                // Read after unticking, to show that the station annotation group is disabled
                // along with it.
                stationGroupOff = !Dialogs.Find<GroupBox>(f, "grpStationAnnotations").Enabled;
                Dialogs.Click(f, "btnAccept");
            });

            // Name, horizontal and vertical scale, feet (0: meters), profile colour and layer,
            // initial station, update existing, annotate stations ...
            List<string> items = Dialogs.Items(lisp);
            // 70 items in all; index 1 holds the horizontal scale pair as a nested list, "(2
            // 250)".
            Assert.Equal(70, items.Count);
            Assert.Equal("\"" + name + "\"", items[0]);
            Assert.Equal("(2 250)", items[1]);
            Assert.Equal("0", items[3]);
            Assert.Equal("\"0\"", items[5]);
            Assert.Equal("0", items[8]);
            // The other layer lists keep the current layer, the style lists the current style.
            Assert.Equal("\"Terrain\"", items[15]);
            Assert.Equal("\"Standard\"", items[16]);
            Assert.True(stationGroupOff);

            // Accepting persists the settings to AppConfig.cfg next to the Interface assembly,
            // with the caption under section Profiles.
            string path = Path.Combine(Path.GetDirectoryName(typeof(Interface).Assembly.Location), "AppConfig.cfg");
            Assert.True(File.Exists(path));
            Assert.Equal(name, new AMS.Profile.Xml(path).GetValue("Profiles", "ProfileCaption"));

            string readName = null, layer = null, unitCaption = null;
            double hScale = 0, hScaleTo = 0;
            bool meters = false, annotateStations = true, stationGroupOn = true;
            // A second dialog must open with the saved values; it is cancelled once they are read.
            string again = Open(f =>
            {
                readName = Dialogs.Find<TextBox>(f, "txbProfileName").Text;
                layer = Dialogs.Find<ComboBox>(f, "cboProfileLayer").Text;
                hScale = Dialogs.Find<AcNumericFBox>(f, "ntxbProfileHScale").DoubleValue;
                hScaleTo = Dialogs.Find<AcNumericFBox>(f, "ntxbProfileHScaleEquals").DoubleValue;
                meters = Dialogs.Find<RadioButton>(f, "rbtnProfileUnitsMeters").Checked;
                unitCaption = Dialogs.Find<Label>(f, "lblProfileHScaleUnit").Text;
                annotateStations = Dialogs.Find<CheckBox>(f, "chkbAnnotateStations").Checked;
                stationGroupOn = Dialogs.Find<GroupBox>(f, "grpStationAnnotations").Enabled;
                Dialogs.Click(f, "btnCancel");
            });
            Assert.Equal("", again);
            Assert.Equal(name, readName);
            Assert.Equal("0", layer);
            Assert.Equal(2, hScale);
            Assert.Equal(250, hScaleTo);
            Assert.True(meters);
            // The unit caption follows the metres choice.
            Assert.Equal("m.", unitCaption);
            Assert.False(annotateStations);
            Assert.False(stationGroupOn);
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
        [InlineData("ntxbDistBetweenStationText", "Distance between station annotations must be a multiple of vertical grid lines spacing", "tabPage2")]
        [InlineData("ntxbDistBetweenElevationText", "Distance between elevation annotations must be a multiple of horizontal grid lines spacing", "tabPage3")]
        [InlineData("ntxbGridPaddingLeft", "Left padding distance must be a multiple of vertical grid lines spacing", "tabPage4")]
        [InlineData("ntxbGridPaddingRight", "Right padding distance must be a multiple of vertical grid lines spacing", "tabPage4")]
        [InlineData("ntxbGridPaddingTop", "Top padding distance must be a multiple of horizontal grid lines spacing", "tabPage4")]
        [InlineData("ntxbGridPaddingBottom", "Bottom padding distance must be a multiple of horizontal grid lines spacing", "tabPage4")]
        public void AcceptingIsRefusedWhen(string wrongBox, string message, string tab)
        {
            // Filled in by the answers: the message text, its caption and the name of the tab
            // brought up.
            string shown = null, caption = null, selectedTab = null;
            string lisp = Open(
                f =>
                {
                    // The check brings up the tab of the wrong value once its message is answered;
                    // the dialog, still open, is then cancelled (or after a while if no tab comes up).
                    TabControl tabs = Dialogs.Find<TabControl>(f, "tabControl1");
                    // Guarded because both the tab event and the timer can call it, and a closed
                    // dialog must not be clicked again.
                    Action cancel = () => { if (!f.IsDisposed && f.Visible) Dialogs.Click(f, "btnCancel"); };
                    tabs.SelectedIndexChanged += (s, e) =>
                    {
                        selectedTab = tabs.SelectedTab.Name;
                        // BeginInvoke defers the cancel until the tab change has finished.
                        f.BeginInvoke(cancel);
                    };
                    // A 5-second fallback keeps the test from hanging on an open dialog if no tab
                    // comes up; closing the form stops it.
                    Timer late = new Timer { Interval = 5000 };
                    late.Tick += (s, e) => { late.Stop(); cancel(); };
                    f.FormClosed += (s, e) => late.Stop();
                    late.Start();
                    foreach (string name in new[] { "ntxbVertLinesSpacing", "ntxbHorzLinesSpacing", "ntxbDistBetweenStationText", "ntxbDistBetweenElevationText",
                                                    "ntxbGridPaddingLeft", "ntxbGridPaddingRight", "ntxbGridPaddingTop", "ntxbGridPaddingBottom" })
                        Dialogs.SetNumber(f, name, 2);
                    // 3 is not a multiple of the spacing 2, so only this box fails its check.
                    Dialogs.SetNumber(f, wrongBox, 3);
                    // Pressed from the dialog's own loop, so that the message box gets answered.
                    f.BeginInvoke((Action)(() => Dialogs.Click(f, "btnAccept")));
                },
                box =>
                {
                    shown = Dialogs.MessageText(box);
                    caption = box.Text;
                    box.Close();
                });

            // A refused accept leaves the dialog open to be cancelled, so the result is empty;
            // StartsWith allows text after the message.
            Assert.Equal("", lisp);
            Assert.Equal("CAD-Earth", caption);
            Assert.StartsWith(message, shown);
            Assert.Equal(tab, selectedTab);
        }
    }
}
