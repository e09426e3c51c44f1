using Seagull.ColorUtility;
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace Seagull.ColorPicker
{
    public static class ColorPickerUtility
    {
        // Possible values for a hex value as string
        public static readonly char[] HexChars = 
        { 
            '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 
            'A', 'B', 'C', 'D', 'E', 'F',
            'a', 'b', 'c', 'd', 'e', 'f'
        };

        // Default colors
        public static Color CurrentColorInUseBorderColor = Color.FromArgb(150, 177, 239);

        public enum ColorSelectionMode
        {
            Standard,
            Pantone,
            Custom,
            Document,
        }

        // The different modes for the selection between the Red, Green and Blue, or the Hue, Saturation, Lightness
        public enum ColorSliderColorMode
        {
            Red,
            Green,
            Blue,

            Hue,
            Saturation,
            Lightness,
        }

        public const int DefaultAdvancedPanelWidth = 220;
        public const int DefaultWidth = DefaultAdvancedPanelWidth + 80;
        public const int MinimumHeight = 420;

        /// <summary>
        /// Transform three bytes in a HEX string.
        /// </summary>
        /// <param name="red">The red value.</param>
        /// <param name="green">The green value.</param>
        /// <param name="blue">The blue value.</param>
        /// <returns>The HEX string value.</returns>
        public static string ConvertRGBToHexString(byte red, byte green, byte blue)
        {
            // X2 writes each byte as two uppercase digits. For example, (0, 144, 191) gives
            // "0090BF".
            return string.Format("{0:X2}{1:X2}{2:X2}", red, green, blue);
        }

        /// <summary>
        /// Transform an HEX string value in three bytes.
        /// </summary>
        /// <param name="hexText">The HEX string value.</param>
        /// <param name="red">The red value.</param>
        /// <param name="green">The green value.</param>
        /// <param name="blue">The blue value.</param>
        public static bool ConvertHexStringToRGB(string hexText, out uint red, out uint green, out uint blue)
        {
            if ((hexText.Length != 6) || (!IsValidHexValue(hexText)))
            {
                red = 0;
                green = 0;
                blue = 0;
                return false;
            }
            
            // Each pair of hex digits becomes one channel from 0 to 255. For example, "0090BF"
            // gives 0, 144 and 191.
            red = uint.Parse(hexText.Substring(0, 2), NumberStyles.HexNumber);
            green = uint.Parse(hexText.Substring(2, 2), NumberStyles.HexNumber);
            blue = uint.Parse(hexText.Substring(4, 2), NumberStyles.HexNumber);

            return true;
        }

        /// <summary>
        /// Returns true if the given text is a valid HEX text value ("00"..."FF").
        /// </summary>
        /// <param name="hexText">The text to test.</param>
        /// <returns>If the text is a valid HEX text value.</returns>
        public static bool IsValidHexValue(string hexText)
        {
            foreach (char hexChar in hexText)
            {
                if (!HexChars.Contains(hexChar))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Create a ManagedColorData from a RGB value.
        /// </summary>
        /// <param name="rgbValue">The RGB value.</param>
        /// <returns>A configured ManagedColorData.</returns>
        public static ManagedColorData CreateManagedColorDataFromRgb(uint rgbValue)
        {
            return new ManagedColorData()
            {
                RGB = rgbValue,
            };
        }

        /// <summary>
        /// Create a ManagedColorData from a HSL value.
        /// </summary>
        /// <param name="hue">The Hue value (in [0,360]).</param>
        /// <param name="saturation">The saturation (in [0,100]).</param>
        /// <param name="lightness">The lightness (in [0,100]).</param>
        /// <returns>A configured ManagedColorData.</returns>
        public static ManagedColorData CreateManagedColorDataFromHsl(double hue, double saturation, double lightness)
        {
            ManagedColorData result = new ManagedColorData();
            result.SetHSL(hue, saturation, lightness);

            return result;
        }
    }
}
