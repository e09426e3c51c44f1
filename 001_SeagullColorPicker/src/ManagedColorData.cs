using System;
using System.Drawing;
using System.Linq;
using Seagull.PANTONE.ColorUtility;

namespace Seagull.ColorUtility
{
    /// <summary>
    /// A colour as the pickers hand it to the host: its model (RGB, HSL, PANTONE or none yet), its RGB value
    /// packed as 0xRRGGBB, its HSL values, its names, and whether it stands for "None"/"Auto" instead.
    /// RGB and HSL are kept in step whichever of them is set.
    /// </summary>
    public class ManagedColorData
    {
        /// <summary>
        /// The model a colour was given in.
        /// </summary>
        public enum ColorModelType
        {
            CMS_None,
            ColorModelRGB,
            ColorModelHSL,
            ColorModelLab,
            PANTONEColorModel
        }

        private ColorModelType _colorModel = ColorModelType.CMS_None;
        private uint _rgb;
        private double _hue;
        private double _saturation;
        private double _lightness;
        private string _name = string.Empty;
        private string _friendlyName = string.Empty;
        private string _colorLibraryName = string.Empty;
        private string _filterName = string.Empty;

        /// <summary>
        /// A black colour with no model.
        /// </summary>
        public ManagedColorData()
        {
        }

        /// <summary>
        /// A copy of <paramref name="other"/>; a null gives the same as the default constructor.
        /// </summary>
        public ManagedColorData(ManagedColorData other)
        {
            if (other == null)
            {
                return;
            }

            _colorModel = other._colorModel;
            _rgb = other._rgb;
            _hue = other._hue;
            _saturation = other._saturation;
            _lightness = other._lightness;
            _name = other._name;
            _friendlyName = other._friendlyName;
            _colorLibraryName = other._colorLibraryName;
            _filterName = other._filterName;
            NoneOrAuto = other.NoneOrAuto;
        }

        public ColorModelType ColorModel => _colorModel;

        /// <summary>
        /// True when the colour stands for "None" or "Auto" rather than a value. Setting a value clears it.
        /// </summary>
        public bool NoneOrAuto { get; set; }

        /// <summary>
        /// The colour as 0xRRGGBB. Setting it (any top byte is dropped) makes this an RGB colour.
        /// </summary>
        public uint RGB
        {
            get { return _rgb; }
            set
            {
                SetRGB(value & 0xFFFFFF, ColorModelType.ColorModelRGB);
                ColorUtility.ConvertRGBToHSL(_rgb, out _hue, out _saturation, out _lightness);
            }
        }

        public byte Red => (byte)(_rgb >> 16);

        public byte Green => (byte)(_rgb >> 8);

        public byte Blue => (byte)_rgb;

        /// <summary>
        /// Hue, 0-360.
        /// </summary>
        public double Hue => _hue;

        /// <summary>
        /// Saturation, 0-100.
        /// </summary>
        public double Saturation => _saturation;

        /// <summary>
        /// Lightness, 0-100.
        /// </summary>
        public double Lightness => _lightness;

        /// <summary>
        /// The colour's name in its book (PANTONE), else "".
        /// </summary>
        public string Name => _name;

        /// <summary>
        /// The colour's friendly name in its book (PANTONE), else "".
        /// </summary>
        public string FriendlyName => _friendlyName;

        /// <summary>
        /// Makes this an HSL colour: hue 0-360, saturation and lightness 0-100, kept as given.
        /// </summary>
        public void SetHSL(double hue, double saturation, double lightness)
        {
            ColorUtility.ConvertHSLToRGB(hue, saturation, lightness, out byte red, out byte green, out byte blue);
            SetRGB((uint)(red << 16 | green << 8 | blue), ColorModelType.ColorModelHSL);
            _hue = hue;
            _saturation = saturation;
            _lightness = lightness;
        }

        /// <summary>
        /// Makes this the PANTONE colour of that name in the book of that library and filter; its RGB
        /// comes from the book (and stays as it was when no book has the colour).
        /// </summary>
        public void SetPANTONE(string colorLibraryName, string filterName, string name, string friendlyName)
        {
            var colorData = PANTONEColorUtility.GetPANTONEColorBookListToBeDisplayed()
                .Where(colorBook => string.Equals(colorBook.ColorLibraryName, colorLibraryName, StringComparison.OrdinalIgnoreCase) &&
                                    string.Equals(colorBook.FilterName, filterName, StringComparison.OrdinalIgnoreCase))
                .SelectMany(colorBook => colorBook.PANTONEColorDataList)
                .FirstOrDefault(color => string.Equals(color.Name, name, StringComparison.OrdinalIgnoreCase));

            SetRGB(colorData?.RGB ?? _rgb, ColorModelType.PANTONEColorModel);
            ColorUtility.ConvertRGBToHSL(_rgb, out _hue, out _saturation, out _lightness);
            _colorLibraryName = colorLibraryName ?? string.Empty;
            _filterName = filterName ?? string.Empty;
            _name = name ?? string.Empty;
            _friendlyName = friendlyName ?? string.Empty;
        }

        /// <summary>
        /// The PANTONE colour's library, filter, name and friendly name; "" for a colour of another model.
        /// </summary>
        public void GetPANTONEStrings(out string colorLibraryName, out string filterName, out string name, out string friendlyName)
        {
            colorLibraryName = _colorLibraryName;
            filterName = _filterName;
            name = _name;
            friendlyName = _friendlyName;
        }

        public void GetHSL(out double hue, out double saturation, out double lightness)
        {
            hue = _hue;
            saturation = _saturation;
            lightness = _lightness;
        }

        /// <summary>
        /// The colour as a .NET colour: opaque, or fully transparent for None/Auto.
        /// </summary>
        public Color GetDotNetColor()
        {
            return GetDotNetColor(NoneOrAuto ? (byte)0 : (byte)255);
        }

        public Color GetDotNetColor(byte alpha)
        {
            return Color.FromArgb(alpha, Red, Green, Blue);
        }

        /// <summary>
        /// Equal when both are None/Auto, or both are values of the same model with the same RGB, HSL and names.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as ManagedColorData;
            if (other == null || NoneOrAuto != other.NoneOrAuto)
            {
                return false;
            }

            return NoneOrAuto ||
                (_colorModel == other._colorModel && _rgb == other._rgb &&
                 _hue == other._hue && _saturation == other._saturation && _lightness == other._lightness &&
                 string.Equals(_name, other._name, StringComparison.OrdinalIgnoreCase) &&
                 string.Equals(_friendlyName, other._friendlyName, StringComparison.OrdinalIgnoreCase) &&
                 string.Equals(_colorLibraryName, other._colorLibraryName, StringComparison.OrdinalIgnoreCase) &&
                 string.Equals(_filterName, other._filterName, StringComparison.OrdinalIgnoreCase));
        }

        public override int GetHashCode()
        {
            return NoneOrAuto ? -1 : (int)_rgb;
        }

        private void SetRGB(uint rgb, ColorModelType colorModel)
        {
            _rgb = rgb;
            _colorModel = colorModel;
            _name = string.Empty;
            _friendlyName = string.Empty;
            _colorLibraryName = string.Empty;
            _filterName = string.Empty;
            NoneOrAuto = false;
        }
    }
}
