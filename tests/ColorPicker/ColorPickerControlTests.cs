/*
 * Drives the whole colour picker control as a host would, through its tab strip, each tab's page,
 * the auto button, the recent-colour grid and the licence callback. Host builds the control with
 * an initial colour, a colour in use and document colours, shows it on a form, and records every
 * SelectedColorChanged and every close request. Tests assert on Picks and Closes. A tab is opened
 * by setting the header's properties and pumping messages. Inner controls are reached by field
 * name and driven through their protected event methods.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Seagull.ColorPicker;
using Seagull.ColorUtility;
using Seagull.License;
using Xunit;
using Mode = Seagull.ColorPicker.ColorPickerUtility.ColorSelectionMode;

namespace Seagull.Tests.ColorPicker
{
    [Collection("Windows Forms")]
    public class ColorPickerControlTests
    {
        /// <summary>
        /// The control hosted as the example hosts it: initial colour and colour in use 0090BF, three
        /// document colours, the form widened for advanced mode; the picks and closes it reports.
        /// </summary>
        private sealed class Host : IDisposable
        {
            public readonly ColorPickerControl Picker;
            public readonly Form Form;
            /// <summary>
            /// One entry for each SelectedColorChanged, in order. Tests check the count to prove
            /// that an action raised exactly one pick.
            /// </summary>
            public readonly List<ManagedColorChangedEventArgs> Picks = new List<ManagedColorChangedEventArgs>();
            public int Closes;

            public Host()
            {
                var initial = ColorPickerUtility.CreateManagedColorDataFromRgb(0x0090BF);
                Picker = new ColorPickerControl(initial);
                Picker.CurentColorInUse = new ManagedColorData(initial);
                // Index 1 is the HSL green that DocumentListPicksAHostColour expects to be handed
                // back.
                Picker.DocumentColors = new List<ManagedColorData>
                {
                    ColorPickerUtility.CreateManagedColorDataFromRgb(0xC0392B),
                    ColorPickerUtility.CreateManagedColorDataFromHsl(120, 100, 25),
                };
                Form = Ui.Host(Picker, 300, 460);
                // StandardAdvancedWidensAndTakesATypedColour checks that turning advanced mode on
                // widens the form to 560 through this handler.
                Picker.AdvancedModeChanged += (s, advanced) => Form.Width = advanced ? 560 : 300;
                Picker.SelectedColorChanged += (s, e) => Picks.Add(e);
                Picker.CloseColorPickerControl += s => Closes++;
            }

            public T Part<T>(string name) => Ui.Field<T>(Picker, name);

            /// <summary>
            /// Clicks the tab (after >> when it is an advanced one) and gives back its page.
            /// </summary>
            public Control Open(Mode mode, string page)
            {
                var header = Part<HeaderControl>("headerControl");
                // IsAdvanced is set before SelectionMode, in the same order as pressing >> and
                // then the tab.
                header.IsAdvanced = mode != Mode.Standard;
                header.SelectionMode = mode;
                // Pumping messages lets the queued layout and visibility changes run before the
                // page is read.
                Application.DoEvents();
                return Part<Control>(page);
            }

            public void Dispose() => Form.Dispose();
        }

        [Theory]
        [InlineData(Mode.Standard, "standardColorPicker")]
        [InlineData(Mode.Pantone, "pantoneColorPicker")]
        [InlineData(Mode.Custom, "customColorPicker")]
        [InlineData(Mode.Document, "documentColorPicker")]
        public void EveryTabShowsItsPageInTheSharedCell(Mode mode, string name)
        {
            using (var host = new Host())
            {
                var page = host.Open(mode, name);
                // All pages share the outer table's third row. A page's top is the height of the
                // first two rows, and its height is that of the third.
                var rows = host.Part<TableLayoutPanel>("outerTableLayoutPanel").GetRowHeights();
                Assert.True(page.Visible);
                Assert.Equal(rows[0] + rows[1], page.Top);
                Assert.Equal(rows[2], page.Height);
            }
        }

        [Fact]
        public void StandardBasicPicksASwatchAndThatPickAgainCloses()
        {
            using (var host = new Host())
            {
                var hexagon = Ui.Field<ColorHexagon>(host.Part<StandardColorPicker>("standardColorPicker"), "colorHexagon");
                var color = ColorHexagonTests.Click(hexagon, 40);
                Assert.Equal((uint)color.ToArgb() & 0xFFFFFF, host.Picker.SelectedColor.RGB);
                // Single proves the swatch raised exactly one pick, and that pick is tagged
                // Standard.
                Assert.Equal(Mode.Standard, Assert.Single(host.Picks).SelectionMode);

                // Clicking the swatch that is already picked asks the host to close the picker,
                // once.
                ColorHexagonTests.Click(hexagon, 40);
                Assert.Equal(1, host.Closes);
            }
        }

        [Fact]
        public void StandardAdvancedWidensAndTakesATypedColour()
        {
            using (var host = new Host())
            {
                var standard = (StandardColorPicker)host.Open(Mode.Standard, "standardColorPicker");
                // Switching the header to advanced while on Standard puts both the control and the
                // standard page in advanced mode. It also widens the form through
                // AdvancedModeChanged.
                host.Part<HeaderControl>("headerControl").IsAdvanced = true;
                Assert.True(host.Picker.IsAdvanced && standard.IsAdvanced);
                Assert.Equal(560, host.Form.Width);

                // Hex typed into the nested advanced picker reaches the control's selected colour
                // as a single pick.
                Ui.Field<TextBox>(Ui.Field<AdvancedColorPicker>(standard, "advancedColorPickerControl"), "hexTextBox").Text = "3366CC";
                Assert.Equal(0x3366CCu, host.Picker.SelectedColor.RGB);
                Assert.Single(host.Picks);
            }
        }

        [Fact]
        public void PantonePicksFromTheBook()
        {
            using (var host = new Host())
            {
                var list = Ui.Field<ListBox>(host.Open(Mode.Pantone, "pantoneColorPicker"), "colorDataListBox");
                // The item at index 1 becomes the selection with the PANTONE model, under that
                // item's name.
                list.SelectedIndex = 1;
                host.Picker.SelectedColor.GetPANTONEStrings(out _, out _, out var name, out _);
                Assert.Equal(ManagedColorData.ColorModelType.PANTONEColorModel, host.Picker.SelectedColor.ColorModel);
                Assert.Equal(((Seagull.PANTONE.ColorStructures.PANTONEColorData)list.Items[1]).Name, name);
                Assert.Equal(Mode.Pantone, Assert.Single(host.Picks).SelectionMode);
            }
        }

        [Theory]
        [InlineData(-20, -24)] // the nub centred under the cursor
        [InlineData(50, -10)]  // past the end: the nub stops at the end of the track
        public void CustomSliderDragsAndTheOtherSlidersFollow(int dropFromRight, int nubFromRight)
        {
            using (var host = new Host())
            {
                var sliders = Ui.Field<ColorSliderHorizontal[]>(host.Open(Mode.Custom, "customColorPicker"), "sliders");
                var hue = sliders[(int)ColorPickerUtility.ColorSliderColorMode.Hue];
                // Press at x 20, move, then release, all through the slider's own protected
                // handlers.
                Ui.Call(hue, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 20, 10, 0));
                Ui.Call(hue, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, hue.Width + dropFromRight, 10, 0));
                Ui.Call(hue, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, hue.Width + dropFromRight, 10, 0));
                Assert.Equal(hue.Width + nubFromRight, hue.Position);
                // The slider is painted onto a white bitmap. A black pixel 4 px right of Position
                // on row 2 shows that the nub is drawn where Position says.
                using (var bitmap = new Bitmap(hue.Width, hue.Height))
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                    Ui.Call(hue, "OnPaint", new PaintEventArgs(graphics, hue.ClientRectangle));
                    Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(hue.Position + 4, 2).ToArgb());
                }

                // Two picks are recorded and the last is tagged Custom. The new colour differs
                // from the initial 0090BF, and every slider shows the hue slider's colour.
                Assert.Equal(2, host.Picks.Count);
                Assert.Equal(Mode.Custom, host.Picks[1].SelectionMode);
                Assert.Equal((uint)hue.ColorRGB.ToArgb() & 0xFFFFFF, host.Picker.SelectedColor.RGB);
                Assert.NotEqual(0x0090BFu, host.Picker.SelectedColor.RGB);
                Assert.All(sliders, slider => Assert.Equal(hue.ColorRGB.ToArgb(), slider.ColorRGB.ToArgb()));
            }
        }

        [Fact]
        public void EyedropperHiddenByTheHostStaysHiddenOnEveryTab()
        {
            using (var host = new Host())
            {
                // Hidden before any tab opens, the button stays hidden after the colour-book,
                // document and custom tabs are shown.
                host.Picker.ShowEyedropColorPicker = false;
                var button = host.Part<Button>("eyeDropColorPickerButton");
                host.Open(Mode.Pantone, "pantoneColorPicker");
                Assert.False(button.Visible);
                host.Open(Mode.Document, "documentColorPicker");
                host.Open(Mode.Custom, "customColorPicker");
                Assert.False(button.Visible);
            }
        }

        [Fact]
        public void NarrowTabStripPaintsAndItsTabsClick()
        {
            // At 170 px the strip is narrow. Painting must succeed, and a click 10 px right of the
            // middle lands on the colour-book tab.
            var header = new HeaderControl();
            using (Ui.Host(header, 170, 40))
            {
                using (var bitmap = new Bitmap(header.Width, header.Height))
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    Ui.Call(header, "OnPaint", new PaintEventArgs(graphics, header.ClientRectangle));
                }
                Ui.Call(header, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, header.Width / 2 + 10, 10, 0));
                Assert.Equal(Mode.Pantone, header.SelectionMode);
            }
        }

        [Fact]
        public void DocumentListPicksAHostColour()
        {
            using (var host = new Host())
            {
                Ui.Field<ListBox>(host.Open(Mode.Document, "documentColorPicker"), "documentColorsListBox").SelectedIndex = 1;
                Assert.Equal(host.Picker.DocumentColors[1], host.Picker.SelectedColor);
                Assert.Equal(Mode.Document, Assert.Single(host.Picks).SelectionMode);
            }
        }

        [Fact]
        public void AutoButtonSelectsNoneOrAuto()
        {
            using (var host = new Host())
            {
                // With the Auto option, the check box reads "Auto". Clicking it through OnClick
                // selects a NoneOrAuto colour, checks the box and raises one pick.
                host.Picker.ColorOption = ColorPickerControl.ColorSelectionOption.Auto;
                var button = host.Part<CheckBox>("colorOptionCheckBox");
                Assert.Equal("Auto", button.Text);

                Ui.Call(button, "OnClick", EventArgs.Empty);
                Assert.True(host.Picker.SelectedColor.NoneOrAuto);
                Assert.True(button.Checked);
                Assert.Single(host.Picks);
            }
        }

        [Fact]
        public void RecentColourFromTheStoreIsPickedAndMarkedInUse()
        {
            // A fresh temporary directory stands in for the config home. The store file's
            // unreadable middle line is skipped, so the grid holds the other two colours in file
            // order.
            var config = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(config, "Seagull"));
            File.WriteAllLines(Path.Combine(config, "Seagull", "RecentColors.txt"), new[] { "FF0000", "not a colour", "3366CC" });
            var saved = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            try
            {
                using (var host = new Host())
                {
                    var grid = host.Part<ColorGrid>("colorGrid");
                    Assert.Equal(new[] { 0xFF0000u, 0x3366CCu }, grid.RecentColors.ConvertAll(c => c.RGB));
                    // Cell 1 holds 0x3366CC. The press lands 5 px inside its top-left corner.
                    var cell = (System.Drawing.Rectangle)Ui.Call(grid, "GetCellRectangle", 1);
                    Ui.Call(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0));

                    Assert.Equal(0x3366CCu, host.Picker.SelectedColor.RGB);
                    Assert.Single(host.Picks);
                    // The pick also becomes the grid's colour in use and the custom page's
                    // selected colour.
                    Assert.Equal(host.Picker.SelectedColor, grid.CurrentColorInUse);
                    Assert.Equal(host.Picker.SelectedColor, host.Part<CustomColorPicker>("customColorPicker").SelectedColor);
                }
            }
            finally
            {
                // The environment variable is restored and the directory removed even when an
                // assertion fails.
                Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", saved);
                Directory.Delete(config, true);
            }
        }

        [Fact]
        public void RefusedLicenceKeepsTheSelectionAndCanHideFalse()
        {
            using (var host = new Host())
            {
                var asked = new List<FeatureId>();
                // The callback records which feature was asked about and refuses it.
                host.Picker.ShowUnlicensedFeatureWarningCallback = (feature, buttons, flags) => { asked.Add(feature); return false; };
                var before = host.Picker.SelectedColor;

                Ui.Call(host.Part<CheckBox>("colorOptionCheckBox"), "OnClick", EventArgs.Empty);
                // Clicking the option button asks for FullPreview1 exactly once. After the refusal
                // the selection is the same object, CanHide is false, the box is unchecked and no
                // pick is raised.
                Assert.Equal((FeatureId)Feature.FullPreview1, Assert.Single(asked));
                Assert.Same(before, host.Picker.SelectedColor);
                Assert.False(host.Picker.CanHide);
                Assert.False(host.Part<CheckBox>("colorOptionCheckBox").Checked);
                Assert.Empty(host.Picks);
            }
        }
    }
}
