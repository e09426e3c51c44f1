/*
 * Carries a color change as event data, holding the chosen color both as an RGB Color and as an
 * HSL value.
 */
using System;
using System.Drawing;

namespace Seagull.ColorPicker
{
    public class ColorChangedEventArgs : EventArgs
    {
        private HslColor _selectedHslColor;

        public ColorChangedEventArgs(Color selectedColor)
        {
            this.SelectedColor = selectedColor;
            _selectedHslColor = HslColor.FromColor(selectedColor);
        }

        /// <summary>
        /// Takes the HSL value and derives the RGB color from it, so the two forms always describe
        /// the same color.
        /// </summary>
        internal ColorChangedEventArgs(HslColor selectedHslColor)
        {
            this.SelectedColor = selectedHslColor.RgbValue;
            _selectedHslColor = selectedHslColor;
        }

        public Color SelectedColor { get; }
    }
}
