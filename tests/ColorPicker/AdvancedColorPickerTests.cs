/*
 * Checks that the advanced picker keeps its three number boxes, its hex box and the colour it
 * raises in step, whichever way a colour is entered. Values are set on private controls reached
 * through Ui.Field, so each assignment runs the control's own change handlers just as typing
 * would. Each assertion then reads what those handlers produced.
 */
using System.Windows.Forms;
using Seagull.ColorPicker;
using Seagull.ColorUtility;
using Xunit;

namespace Seagull.Tests.ColorPicker
{
    /// <summary>
    /// The "Windows Forms" collection runs its tests one at a time.
    /// </summary>
    [Collection("Windows Forms")]
    public class AdvancedColorPickerTests
    {
        [Fact]
        public void ColourTypedAsRgbHslOrHexComesBackTheSame()
        {
            var picker = new AdvancedColorPicker();
            using (Ui.Host(picker, 300, 320))
            {
                ManagedColorData raised = null;
                picker.AdvancedColorChanged += (s, e) => raised = e.SelectedColor;
                var model = Ui.Field<ComboBox>(picker, "colorModelComboBox");
                var first = Ui.Field<NumericUpDown>(picker, "RHUpDown");
                var second = Ui.Field<NumericUpDown>(picker, "GSUpDown");
                var third = Ui.Field<NumericUpDown>(picker, "BLUpDown");
                var hex = Ui.Field<TextBox>(picker, "hexTextBox");

                // RGB: 0, 128, 0
                first.Value = 0;
                second.Value = 128;
                third.Value = 0;
                Assert.Equal("008000", hex.Text);
                Assert.Equal(0x008000u, raised.RGB);
                Assert.Equal(ManagedColorData.ColorModelType.ColorModelRGB, raised.ColorModel);

                // HSL: the same colour shows as 120, 100, 25.1
                model.SelectedIndex = 1;
                Assert.Equal("&Hue:", Ui.Field<Label>(picker, "RedHueLabel").Text);
                // Green 128 on its own gives lightness (128 + 0) / 2 / 255 ≈ 25.1%, saturation 100
                // and hue 120. Lightness is rounded to one place before it is compared.
                Assert.Equal(new[] { 120m, 100m, 25.1m }, new[] { first.Value, second.Value, decimal.Round(third.Value, 1) });
                // At 25% lightness and full saturation the green channel is 0.5 × 255 = 127.5,
                // which comes back as 0x80, so the hex text stays 008000.
                third.Value = 25;
                Assert.Equal("008000", hex.Text);
                Assert.Equal(ManagedColorData.ColorModelType.ColorModelHSL, raised.ColorModel);
                Assert.Equal(0x008000u, raised.RGB);

                // Hex, still in HSL mode
                hex.Text = "FF0000";
                Assert.Equal(new[] { 0m, 100m, 50m }, new[] { first.Value, second.Value, third.Value });
                Assert.Equal(0xFF0000u, raised.RGB);
                Assert.Equal(0xFF0000u, picker.SelectedColor.RGB);
            }
        }
    }
}
