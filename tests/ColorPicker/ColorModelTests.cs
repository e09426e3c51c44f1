/*
 * Checks the colour arithmetic the pickers rely on: RGB to HSL and back, slider colours from
 * HslColor, hex strings, and ManagedColorData's setters and equality. HSL is in degrees and
 * percent, and RGB is packed as 0xRRGGBB. The alias Convert names the static ColorUtility class.
 */
using Seagull.ColorPicker;
using Seagull.ColorUtility;
using Xunit;
using Convert = Seagull.ColorUtility.ColorUtility;

namespace Seagull.Tests.ColorPicker
{
    public class ColorModelTests
    {
        /// <summary>
        /// Worked last row: 0x804020 has max 128 and min 32, so L = 80 / 255 = 31.37%, S = 96 / 160
        /// = 60%, and with red the largest the hue is 60 × (64 − 32) / 96 = 20.
        /// </summary>
        [Theory]
        [InlineData(0xFF0000u, 0, 100, 50)]
        [InlineData(0x00FF00u, 120, 100, 50)]
        [InlineData(0x0000FFu, 240, 100, 50)]
        [InlineData(0xFF00FFu, 300, 100, 50)]
        [InlineData(0xFFFFFFu, 0, 0, 100)]
        [InlineData(0x000000u, 0, 0, 0)]
        [InlineData(0xFF804020u, 20, 60, 31.37)] // a Color.ToArgb() value: the alpha byte is ignored
        public void RgbAndHslConvertBothWays(uint rgb, double hue, double saturation, double lightness)
        {
            Convert.ConvertRGBToHSL(rgb, out var h, out var s, out var l);
            Assert.Equal(hue, h, 2);
            Assert.Equal(saturation, s, 2);
            Assert.Equal(lightness, l, 2);

            Convert.ConvertHSLToRGB(h, s, l, out var r, out var g, out var b);
            // The expected value is masked to 24 bits so the row carrying an alpha byte still
            // matches.
            Assert.Equal(rgb & 0xFFFFFF, (uint)(r << 16 | g << 8 | b));
        }

        [Fact]
        public void EveryRgbValueSurvivesTheRoundTripThroughHsl()
        {
            // Stepping by 997 checks 16,828 values spread over the whole 24-bit range rather than
            // every one.
            for (uint rgb = 0; rgb <= 0xFFFFFF; rgb += 997)
            {
                Convert.ConvertRGBToHSL(rgb, out var h, out var s, out var l);
                Convert.ConvertHSLToRGB(h, s, l, out var r, out var g, out var b);
                Assert.Equal(rgb, (uint)(r << 16 | g << 8 | b));
            }
        }

        [Fact]
        public void Hue360IsRed()
        {
            // A hue of 360 gives the same pure red as 0.
            Convert.ConvertHSLToRGB(360, 100, 50, out var r, out var g, out var b);
            Assert.Equal(new byte[] { 255, 0, 0 }, new[] { r, g, b });
        }

        /// <summary>
        /// The third argument of FromAhsl acts as brightness: 240, 50, 100 keeps blue at 255 and
        /// lifts red and green to 255 × 0.5 = 127.5, giving 0x8080FF.
        /// </summary>
        [Theory]
        [InlineData(360, 100, 100, 0xFF0000)]
        [InlineData(120, 100, 100, 0x00FF00)]
        [InlineData(240, 50, 100, 0x8080FF)]
        [InlineData(60, 100, 50, 0x808000)]
        [InlineData(0, 0, 0, 0x000000)]
        public void SliderColourTakesLAsBrightness(double hue, double saturation, double brightness, int rgb)
        {
            var color = HslColor.FromAhsl(hue, saturation, brightness).RgbValue;
            Assert.Equal(unchecked((int)0xFF000000) | rgb, color.ToArgb());
            // Converting the Color back through FromColor gives an equal Color.
            Assert.Equal(color, HslColor.FromColor(color).RgbValue);
        }

        [Fact]
        public void HexGoesInAndOut()
        {
            Assert.Equal("0090BF", ColorPickerUtility.ConvertRGBToHexString(0, 144, 191));
            Assert.True(ColorPickerUtility.ConvertHexStringToRGB("0090bf", out var r, out var g, out var b));
            Assert.Equal(new uint[] { 0, 144, 191 }, new[] { r, g, b });
            Assert.False(ColorPickerUtility.ConvertHexStringToRGB("0090BG", out _, out _, out _));
            Assert.False(ColorPickerUtility.ConvertHexStringToRGB("0090B", out _, out _, out _));
        }

        [Fact]
        public void RgbAndHslSettersChooseTheModelAndKeepEachOtherInStep()
        {
            // The RGB setter drops the alpha byte and chooses the RGB model. Hue for 12 34 56:
            // blue 86 is max and red 18 is min, so 60 × ((18 − 52) / 68 + 4) = 210.
            var color = new ManagedColorData { RGB = 0xFF123456 };
            Assert.Equal(ManagedColorData.ColorModelType.ColorModelRGB, color.ColorModel);
            Assert.Equal(0x123456u, color.RGB);
            Assert.Equal(new byte[] { 0x12, 0x34, 0x56 }, new[] { color.Red, color.Green, color.Blue });
            Assert.Equal(210, color.Hue, 2);

            // GetHSL gives back 25, not the 25.1 that 0x008000 converts to, so the HSL values set
            // are kept as given.
            color.SetHSL(120, 100, 25);
            Assert.Equal(ManagedColorData.ColorModelType.ColorModelHSL, color.ColorModel);
            Assert.Equal(0x008000u, color.RGB);
            color.GetHSL(out var h, out var s, out var l);
            Assert.Equal(new double[] { 120, 100, 25 }, new[] { h, s, l });
        }

        [Fact]
        public void EqualityComparesValueModelAndNoneOrAuto()
        {
            // Equality needs the same value and the same model, so red built from HSL is not equal
            // to red built from RGB.
            var red = ColorPickerUtility.CreateManagedColorDataFromRgb(0xFF0000);
            Assert.True(red.Equals(new ManagedColorData(red)));
            Assert.False(red.Equals(ColorPickerUtility.CreateManagedColorDataFromRgb(0xFF0001)));
            Assert.False(red.Equals(ColorPickerUtility.CreateManagedColorDataFromHsl(0, 100, 50)));
            Assert.False(red.Equals(null));

            // A null source gives the CMS_None model with NoneOrAuto still false.
            var none = new ManagedColorData(null);
            Assert.Equal(ManagedColorData.ColorModelType.CMS_None, none.ColorModel);
            Assert.False(none.NoneOrAuto);
            none.NoneOrAuto = true;
            // Once both colours have NoneOrAuto set, they compare equal even though one still
            // carries red's value.
            Assert.True(none.Equals(new ManagedColorData(red) { NoneOrAuto = true }));
            Assert.False(none.Equals(red));
            // A NoneOrAuto colour becomes a fully transparent Color.
            Assert.Equal(0, none.GetDotNetColor().A);

            // Setting RGB clears NoneOrAuto, so the colour is now equal to red.
            none.RGB = 0xFF0000;
            Assert.False(none.NoneOrAuto);
            Assert.True(none.Equals(red));
        }
    }
}
