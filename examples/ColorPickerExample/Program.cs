/*
 * Builds the picker and its form, and wires the picker's events to console lines, form resizing
 * and the chosen-colour label, then runs the form. The label tracks SelectedColorChanged while the
 * form is open. FormClosed reads SelectedColor once to store it, and the line after
 * Application.Run reads it again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Seagull.ColorPicker;
using Seagull.ColorUtility;
using Seagull.License;

namespace ColorPickerExample
{
    /// <summary>
    /// Plays a host's colour dialog: a form holding the colour picker with an initial colour, the
    /// document's colours and the colour in use; it widens the form for advanced mode, reports the links,
    /// the eyedropper and each colour chosen, closes when the picker asks, and on closing records the
    /// chosen colour first in the recent colours file the picker reads. Its licence callback refuses.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Client widths for the picker's basic and advanced layouts; AdvancedModeChanged switches
        /// between them, and the height of 444 stays.
        /// </summary>
        private const int BasicWidth = 300;
        private const int AdvancedWidth = 540;

        [STAThread]
        private static void Main()
        {
            var initial = ColorPickerUtility.CreateManagedColorDataFromRgb(0x0090BF);
            var picker = new ColorPickerControl(initial) { Dock = DockStyle.Fill };
            picker.CurentColorInUse = new ManagedColorData(initial);
            picker.DocumentColors = new List<ManagedColorData>
            {
                ColorPickerUtility.CreateManagedColorDataFromRgb(0xC0392B),
                ColorPickerUtility.CreateManagedColorDataFromRgb(0x000080),
                ColorPickerUtility.CreateManagedColorDataFromHsl(120, 100, 25),
            };
            picker.ShowGradientHyperLink = true;
            picker.ShowDataSourceHyperLink = true;
            picker.ShowEyedropColorPicker = true;
            picker.ColorOption = ColorPickerControl.ColorSelectionOption.None;
            // Every feature the picker asks about is refused. The cast prints a name where Feature
            // defines one, so FeatureId 1 prints as FullPreview1, and an undefined number prints
            // as the number.
            picker.ShowUnlicensedFeatureWarningCallback = (feature, buttons, flags) =>
            {
                Console.WriteLine("licence: " + (Feature)feature + " is not licensed; refused");
                return false;
            };

            var chosen = new Label { Dock = DockStyle.Bottom, Height = 24, Text = "Chosen: " + Describe(initial) };
            var form = new Form { Text = "Colour", ClientSize = new Size(BasicWidth, 444), FormBorderStyle = FormBorderStyle.FixedDialog };
            // The filling picker is added before the bottom-docked label because WinForms docks
            // from the end of the collection first. The label takes its 24 pixels at the bottom
            // and the picker fills the rest.
            form.Controls.Add(picker);
            form.Controls.Add(chosen);

            picker.AdvancedModeChanged += (sender, isAdvanced) =>
                form.ClientSize = new Size(isAdvanced ? AdvancedWidth : BasicWidth, form.ClientSize.Height);
            picker.SelectedColorChanged += (sender, args) =>
            {
                Console.WriteLine("chosen on " + args.SelectionMode + ": " + Describe(args.SelectedColor));
                chosen.Text = "Chosen: " + Describe(args.SelectedColor);
                chosen.BackColor = args.SelectedColor.GetDotNetColor(255);
                // Dark text goes on a bright background and light text on a dark one, with 60 as
                // the cut-off on GetColorBrightness's scale.
                chosen.ForeColor = ColorUtility.GetColorBrightness(chosen.BackColor.R, chosen.BackColor.G, chosen.BackColor.B) > 60 ? Color.Black : Color.White;
            };
            picker.GradientHyperlinkClicked += sender => Console.WriteLine("gradient, pattern or texture link clicked");
            picker.DataSourceHyperlinkClicked += sender => Console.WriteLine("data source link clicked");
            picker.EyedropColorPickerInitiated += sender => Console.WriteLine("eyedropper started");
            picker.CloseColorPickerControl += sender => form.Close();
            // Runs whether the picker asked to close or the user closed the window, so the last
            // selection is stored either way.
            form.FormClosed += (sender, args) => RecordRecentColor(picker.SelectedColor);

            Application.Run(form);
            Console.WriteLine("final: " + Describe(picker.SelectedColor));
        }

        private static string Describe(ManagedColorData color)
        {
            if (color.NoneOrAuto)
            {
                return "None";
            }

            color.GetPANTONEStrings(out var library, out _, out var name, out var friendlyName);
            // X6 pads to six hex digits, so 0x000080 gives "#000080" followed by its colour model;
            // a colour with no library name stops there.
            var text = string.Format("#{0:X6} {1}", color.RGB, color.ColorModel);
            return name.Length == 0 ? text : text + " " + library + " " + name + " (" + friendlyName + ")";
        }

        /// <summary>
        /// Puts the colour first in the recent colours file (RRGGBB a line), keeping 16.
        /// </summary>
        private static void RecordRecentColor(ManagedColorData color)
        {
            // A none or automatic choice has no RGB to store, so the file is left as it was.
            if (color.NoneOrAuto)
            {
                return;
            }

            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Seagull", "RecentColors.txt");
            var line = color.RGB.ToString("X6");
            // ReadAllLines loads the whole file before the write below, so the same path can be
            // filtered and rewritten. Dropping the equal line keeps each colour once.
            var lines = File.Exists(path) ? File.ReadAllLines(path).Where(l => l != line) : Enumerable.Empty<string>();
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The chosen colour goes first and at most 16 lines are kept. Choosing an existing B
            // in A..P gives B, A, C..P; a new Q in a full file gives Q, A..O and drops P.
            File.WriteAllLines(path, new[] { line }.Concat(lines).Take(16));
        }
    }
}
