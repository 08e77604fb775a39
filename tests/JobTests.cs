/*
 * Drives the settings dialog, the About dialog, the main window, BigControl, DataList and Library,
 * and checks what they show, draw and store. Controls are looked up by name, and their protected
 * or private handlers are invoked by reflection through AppTest's Call. Because the base
 * constructor puts Settings.Default and the language back before each test, values set in one test
 * do not carry into the next. Drawing is checked by having a control paint into a Bitmap through
 * its paint handler and then comparing single pixels.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;
using Xunit;
using LTEWatch.Properties;
using RenleBex;
using RenleBex.Text;

namespace LTEWatch.Tests
{
    public class JobTests : AppTest
    {
        [Fact]
        public void SettingsDialogShowsTheStoredSettings()
        {
            // Right after the reset, the host field shows the default value.
            using (FormSettings form = new FormSettings())
                Assert.Equal("fritz.box", Find<TextBox>(form, "textHost").Text);

            Settings.Default.Host = "router.lan";
            // The password is stored in EncryptString's form, and the dialog is expected to show
            // it decrypted.
            Settings.Default.Password = CryptString.EncryptString(CryptString.ToSecureString("geheim"));
            // A fractional interval checks that the decimal reaches the spinner without being
            // rounded.
            Settings.Default.UpdatingInterval = 2.5m;
            Settings.Default.TraceDelay = 2000;
            // Colour 4 is Purple, the fifth entry that Program.Setup adds.
            Settings.Default.PingColor = 4;
            // en-US is the second language that Setup adds, so the language list must select index
            // 1.
            Settings.Default.Language = "en-US";
            using (FormSettings form = new FormSettings())
            {
                Assert.Equal("router.lan", Find<TextBox>(form, "textHost").Text);
                Assert.Equal("geheim", Find<TextBox>(form, "textPassword").Text);
                Assert.Equal(2.5m, Find<NumericUpDown>(form, "numericUpdatingInterval").Value);
                Assert.Equal(2000, Find<NumericUpDown>(form, "numericTraceDelay").Value);
                Assert.Equal(4, Find<ComboBox>(form, "comboBoxPingColor").SelectedIndex);
                Assert.Equal(1, Find<ComboBox>(form, "comboBoxLang").SelectedIndex);
            }
        }

        [Fact]
        public void PageButtonsSwitchPages()
        {
            using (FormSettings form = new FormSettings())
            {
                form.Show();
                // OnClick is protected, so it is invoked by reflection on the colours page button.
                Call(Find<ButtonEx>(form, "btnColors"), "OnClick", EventArgs.Empty);

                // Only the colours panel is visible, and only its button is marked selected.
                Assert.True(Find<Panel>(form, "panelColors").Visible);
                Assert.False(Find<Panel>(form, "panelGeneric").Visible);
                Assert.False(Find<Panel>(form, "panelPingTool").Visible);
                Assert.True(Find<ButtonEx>(form, "btnColors").Selected);
                Assert.False(Find<ButtonEx>(form, "btnGeneric").Selected);
            }
        }

        [Fact]
        public void ChosenLanguageRelabelsAtOnceAndCancelRestoresIt()
        {
            using (FormSettings form = new FormSettings())
            {
                form.Show();
                // The default language is de-DE, so the dialog title starts out German.
                Assert.Equal("Einstellungen", form.Text);
                // Picking a language relabels the dialog at once, before anything is saved.
                Find<ComboBox>(form, "comboBoxLang").SelectedIndex = 1;
                Assert.Equal("Settings", form.Text);
                Assert.Equal("Cancel", Find<Button>(form, "btnAbort").Text);

                // Cancelling must put Localization back on the language that was active when the
                // dialog opened.
                Find<Button>(form, "btnAbort").PerformClick();
                Assert.Equal("de-DE", Localization.GetLanguageId());
            }
        }

        [Fact]
        public void ColourListsDrawTheirEntryWithTheirBarsOpacity()
        {
            using (FormSettings form = new FormSettings())
            {
                TrackBar main = Find<TrackBar>(form, "trackMainColorOpacity");
                // The main bar at its minimum fades the first and second colour lists the most,
                // while the ping bar at 255 leaves its list opaque.
                main.Value = main.Minimum;
                Find<TrackBar>(form, "trackPingColorOpacity").Value = 255;
                // Red drawn with alpha a over white reads as (255, 255 - a, 255 - a), so a bar
                // minimum of 50 would give 205 for green and blue.
                int faded = 255 - main.Minimum;
                Assert.Equal(new[] { 255, faded, faded }, DrawnSquare(form, "comboBoxFirstColor"));
                Assert.Equal(new[] { 255, faded, faded }, DrawnSquare(form, "comboBoxSecondColor"));
                // At full opacity the red entry covers the white background completely.
                Assert.Equal(new[] { 255, 0, 0 }, DrawnSquare(form, "comboBoxPingColor"));
            }
        }

        /// <summary>Has the list draw its entry 1 (Red) on white and reads the middle of its square.</summary>
        private static int[] DrawnSquare(FormSettings form, string list)
        {
            // The bitmap matches the item rectangle passed below, so the whole entry lands inside
            // it.
            using (Bitmap bmp = new Bitmap(260, 16))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // The same handler serves all three lists and learns which one from the sender; it
                // draws index 1 with black text on a white back colour.
                Call(form, "comboBoxColor_DrawItem", Find<ComboBox>(form, list), new DrawItemEventArgs(g, form.Font,
                    new Rectangle(0, 0, 260, 16), 1, DrawItemState.None, Color.Black, Color.White));
                // Only this one pixel is compared, so the square has to cover x 10 at the middle
                // height of the 16-pixel row.
                Color c = bmp.GetPixel(10, 8);
                return new int[] { c.R, c.G, c.B };
            }
        }

        [Fact]
        public void SaveStoresEveryField()
        {
            using (FormSettings form = new FormSettings())
            {
                form.Show();
                // The surrounding spaces check that the saved host comes back without them.
                Find<TextBox>(form, "textHost").Text = " router.lan ";
                Find<TextBox>(form, "textPassword").Text = "geheim";
                Find<NumericUpDown>(form, "numericUpdatingInterval").Value = 3.5m;
                Find<NumericUpDown>(form, "numericHistoryTime").Value = 120;
                // The three colour lists store the selected indexes themselves.
                Find<ComboBox>(form, "comboBoxFirstColor").SelectedIndex = 3;
                Find<ComboBox>(form, "comboBoxSecondColor").SelectedIndex = 4;
                Find<ComboBox>(form, "comboBoxPingColor").SelectedIndex = 0;
                // The language, by contrast, is stored as its prefix, en-US, and not as index 1.
                Find<ComboBox>(form, "comboBoxLang").SelectedIndex = 1;
                Find<TrackBar>(form, "trackMainColorOpacity").Value = 150;
                Find<TrackBar>(form, "trackPingColorOpacity").Value = 200;
                // The window-save box is read back below as CenterWindow, and the top-most box as
                // TopMostWindow.
                Find<CheckBox>(form, "checkBoxWindowSave").Checked = true;
                Find<CheckBox>(form, "checkBoxWindowTopMost").Checked = true;
                Find<NumericUpDown>(form, "numericTraceDelay").Value = 3000;
                Find<NumericUpDown>(form, "numericTimeOut").Value = 4000;
                Find<NumericUpDown>(form, "numericBufferSize").Value = 64;
                Find<NumericUpDown>(form, "numericTtl").Value = 30;
                Find<Button>(form, "btnSave").PerformClick();
            }

            // Reload rereads the stored settings, so the checks see what Save actually persisted
            // and not only the in-memory values.
            Settings.Default.Reload();
            Settings s = Settings.Default;
            Assert.Equal("router.lan", s.Host);
            // The password must not be stored as plain text, yet it must decrypt back to the typed
            // text.
            Assert.NotEqual("geheim", s.Password);
            Assert.Equal("geheim", CryptString.ToInsecureString(CryptString.DecryptString(s.Password)));
            // Both arrays list the values in the same order, so this one comparison covers all
            // fourteen fields.
            Assert.Equal(new object[] { 3.5m, 120, 3, 4, 0, "en-US", 150, 200, true, true, 3000, 4000, 64, 30 },
                new object[] { s.UpdatingInterval, s.HistoryTime, s.FirstColor, s.SecondColor, s.PingColor, s.Language,
                    s.MainColorOpacity, s.PingColorOpacity, s.CenterWindow, s.TopMostWindow,
                    s.TraceDelay, s.TimeOut, s.BufferSize, s.MaxTtl });
            Assert.Equal("en-US", Localization.GetLanguageId());
        }

        [Fact]
        public void AboutShowsNameVersionBuildTimeAndTexts()
        {
            // This forces English so that the labels compared below are the English texts.
            Localization.UpdateLanguage("en-US");
            using (About about = new About())
            {
                Assert.Equal("About " + GlobalVar.appName, about.Text);
                Assert.Equal(GlobalVar.appName, Find<Label>(about, "labelAppName").Text);
                Assert.Equal("Version: " + typeof(About).Assembly.GetName().Version, Find<Label>(about, "labelVersion").Text);
                Assert.Equal("Close", Find<Button>(about, "btnClose").Text);

                // The label has to parse with exactly this invariant pattern, day before month, or
                // ParseExact throws and the test fails.
                DateTime built = DateTime.ParseExact(Find<Label>(about, "labelBuildTime").Text,
                    "'Build time: 'd/M/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                // The build time is compared with the last write time of LTEWatch.exe in the
                // output folder.
                DateTime written = File.GetLastWriteTime(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LTEWatch.exe"));
                // Any gap within 14 hours either way passes; a label 2 hours behind the file time
                // gives 2.
                Assert.InRange((written - built).TotalHours, -14, 14);

                // Without its icon, as when extracting it fails, the dialog still paints.
                typeof(About).GetField("ico", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(about, null);
                using (Bitmap bmp = new Bitmap(400, 300))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    // NoticePaint is private, so it is called by reflection with the dialog as
                    // sender after its ico field has been cleared.
                    Call(about, "NoticePaint", about, new PaintEventArgs(g, about.ClientRectangle));
                    // Painting must finish without throwing and leave the colour 241, 245, 251 at
                    // this pixel.
                    Assert.Equal(Color.FromArgb(241, 245, 251).ToArgb(), bmp.GetPixel(5, 250).ToArgb());
                }
            }
        }

        [Fact]
        public void MainWindowShowsMenuInSavedLanguageAndTheHost()
        {
            // Host and language are set, and the language loaded, before the form is made, because
            // its constructor reads both.
            Settings.Default.Host = "router.lan";
            Settings.Default.Language = "en-US";
            Localization.UpdateLanguage(Settings.Default.Language);
            using (FormMain form = new FormMain())
            {
                Assert.Equal(GlobalVar.appName, form.Text);
                // The menu is read in order through MainMenuStrip, so the Settings item must come
                // before the About item.
                Assert.Equal(new[] { "Settings", "About" },
                    form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
                // Exactly one BigControl must sit directly on the form, showing the saved host.
                Assert.Equal("router.lan", form.Controls.OfType<BigControl>().Single().Text);
            }
        }

        [Fact]
        public void BigControlDrawsItsTextToFit()
        {
            using (BigControl control = new BigControl { Size = new Size(200, 60), Text = "fritz.box" })
            using (Bitmap bmp = new Bitmap(200, 60))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // OnPaint is protected, so it is called by reflection with a graphics object
                // drawing onto a bitmap of the control's size.
                Call(control, "OnPaint", new PaintEventArgs(g, control.ClientRectangle));
                // The corner keeps the dark background, while at least one pixel somewhere has to
                // be pure white text.
                Assert.Equal(Color.FromArgb(38, 38, 38).ToArgb(), bmp.GetPixel(0, 0).ToArgb());
                Assert.Contains(Enumerable.Range(0, 200 * 60),
                    i => bmp.GetPixel(i % 200, i / 200).ToArgb() == Color.White.ToArgb());

                SizeF extent;
                // Starting from a 2-point Verdana, the chosen font has to grow past the 5-point
                // minimum, and extent returns the measured text size, which must fit in 200 by 60.
                using (Font font = BigControl.AppropriateFont(g, 5, control.Size, control.Text, new Font("Verdana", 2), out extent))
                {
                    Assert.True(font.Size > 5);
                    Assert.True(extent.Width <= 200 && extent.Height <= 60);
                }

                // After a resize the far bottom-right pixel must also be background, so painting
                // covers the new size and not the old one.
                control.Size = new Size(300, 90);
                using (Bitmap larger = new Bitmap(300, 90))
                using (Graphics lg = Graphics.FromImage(larger))
                {
                    Call(control, "OnPaint", new PaintEventArgs(lg, control.ClientRectangle));
                    Assert.Equal(Color.FromArgb(38, 38, 38).ToArgb(), larger.GetPixel(299, 89).ToArgb());
                }
                // A zero size must still paint without throwing.
                control.Size = new Size(0, 0);
                Call(control, "OnPaint", new PaintEventArgs(g, control.ClientRectangle));
            }
        }

        [Fact]
        public void DataListKeepsReadings()
        {
            // Last returns the reading added most recently; after Clear, Get is empty and Last
            // throws InvalidOperationException.
            DataContainer first = new DataContainer(), second = new DataContainer();
            DataList.Add(first);
            DataList.Add(second);
            Assert.Same(second, DataList.Last());

            DataList.Clear();
            Assert.Empty(DataList.Get());
            Assert.Throws<InvalidOperationException>(() => DataList.Last());
        }

        [Fact]
        public void LibraryReadsTheLinkModeKeys()
        {
            // max_us arrives as a JSON string and stays a string, while downstream and upstream
            // are numbers and dynamic is a boolean.
            string json = "{\"mode\":\"LTE\",\"max_us\":\"150000\",\"downstream\":50000,\"upstream\":10000,\"dynamic\":true}";
            // The serializer maps the lower-case JSON key mode onto the Mode member and the other
            // keys onto members of the same name.
            Library lib = (Library)new DataContractJsonSerializer(typeof(Library))
                .ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));
            Assert.Equal("LTE", lib.Mode);
            Assert.Equal("150000", lib.max_us);
            Assert.Equal(50000, lib.downstream);
            Assert.Equal(10000, lib.upstream);
            Assert.True(lib.dynamic);
        }
    }
}
