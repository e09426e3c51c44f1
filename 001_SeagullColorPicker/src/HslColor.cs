using System;
using System.Drawing;

namespace Seagull.ColorPicker
{
    /// <summary>
    /// A colour as hue (0-360), saturation and L (0-100) with an alpha, as the channel sliders use it.
    /// L is brightness here: S = 100 with L = 100 gives the pure hue, L = 0 gives black.
    /// </summary>
    internal struct HslColor
    {
        private int _alpha;

        /// <summary>
        /// Hue, 0-360 (360 is the same as 0).
        /// </summary>
        public double H { get; set; }

        /// <summary>
        /// Saturation, 0-100.
        /// </summary>
        public double S { get; set; }

        /// <summary>
        /// Brightness, 0-100.
        /// </summary>
        public double L { get; set; }

        /// <summary>
        /// Black with the given alpha.
        /// </summary>
        public static HslColor FromAhsl(int alpha)
        {
            return new HslColor { _alpha = alpha };
        }

        /// <summary>
        /// An opaque colour.
        /// </summary>
        public static HslColor FromAhsl(double hue, double saturation, double brightness)
        {
            return new HslColor { _alpha = 255, H = hue, S = saturation, L = brightness };
        }

        /// <summary>
        /// The colour's hue (as in HSL), saturation and brightness.
        /// </summary>
        public static HslColor FromColor(Color color)
        {
            int max = Math.Max(color.R, Math.Max(color.G, color.B));
            int min = Math.Min(color.R, Math.Min(color.G, color.B));
            ColorUtility.ColorUtility.ConvertRGBToHSL((uint)color.ToArgb(), out double hue, out _, out _);

            return new HslColor
            {
                _alpha = color.A,
                H = hue,
                S = max == 0 ? 0 : (max - min) * 100.0 / max,
                L = max / 255.0 * 100
            };
        }

        /// <summary>
        /// The colour in RGB, each channel rounded to the nearest value.
        /// </summary>
        public Color RgbValue
        {
            get
            {
                double sector = ((H % 360 + 360) % 360) / 60;
                double value = Math.Max(0, Math.Min(100, L)) / 100 * 255;
                double chroma = value * Math.Max(0, Math.Min(100, S)) / 100;
                double second = chroma * (1 - Math.Abs(sector % 2 - 1));
                double low = value - chroma;
                double r = 0, g = 0, b = 0;
                switch ((int)sector)
                {
                    case 0: r = chroma; g = second; break;
                    case 1: r = second; g = chroma; break;
                    case 2: g = chroma; b = second; break;
                    case 3: g = second; b = chroma; break;
                    case 4: r = second; b = chroma; break;
                    default: r = chroma; b = second; break;
                }

                return Color.FromArgb(_alpha, (int)Math.Round(r + low), (int)Math.Round(g + low), (int)Math.Round(b + low));
            }
        }
    }
}
