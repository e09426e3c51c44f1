using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Seagull.ColorPicker
{
    /// <summary>
    /// The Standard tab's swatches: a honeycomb of 127 hexagonal cells (white in the centre, the hues
    /// around it, lighter inside and darker outside) and two rows of greys under it. A click on a cell
    /// selects its colour and raises ColorChanged, also when that cell was selected already.
    /// </summary>
    internal class ColorHexagon : UserControl
    {
        /// <summary>
        /// Rings of cells around the centre cell.
        /// </summary>
        private const int _ringCount = 6;

        /// <summary>
        /// Greys under the honeycomb: a row of 8 and a row of 7, light to black.
        /// </summary>
        private const int _greyCount = 15;

        /// <summary>
        /// Vertical distance between rows of cells, in cell widths (half the width plus half the side).
        /// </summary>
        private const float _rowStep = 0.5f + 0.5773503f / 2;

        private static readonly Color[] _palette = CreatePalette();

        private readonly ColorHexagonElement[] _elements = new ColorHexagonElement[_palette.Length];
        private readonly IContainer components = new Container();
        private readonly ToolTip _toolTip;
        private int _selectedIndex = -1;
        private int _hoveredIndex = -1;

        /// <summary>
        /// Raised when the user clicks a cell.
        /// </summary>
        public event EventHandler<ColorChangedEventArgs> ColorChanged;

        public ColorHexagon()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            _toolTip = new ToolTip(components);
            for (int i = 0; i < _elements.Length; i++)
            {
                _elements[i] = new ColorHexagonElement(i) { CurrentColor = _palette[i] };
            }

            LayoutElements();
        }

        /// <summary>
        /// The selected cell's colour, or Color.Empty when no cell is selected.
        /// </summary>
        public Color SelectedColor => _selectedIndex >= 0 ? _palette[_selectedIndex] : Color.Empty;

        /// <summary>
        /// Whether a cell's tooltip gives its colour as HSL rather than RGB.
        /// </summary>
        public bool DisplayHslTooltip { get; set; }

        /// <summary>
        /// Clears the selection.
        /// </summary>
        public void ResetHexagon()
        {
            Select(-1);
        }

        /// <summary>
        /// Selects the cell of this colour, or no cell when the palette does not have it. Raises no event.
        /// </summary>
        public void SelectColorIfExistsInHexagon(Color color)
        {
            Select(Array.FindIndex(_palette, cell => cell.ToArgb() == color.ToArgb()));
        }

        protected override void OnResize(EventArgs e)
        {
            LayoutElements();
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Selected and hovered cells last, so their outlines are not covered by a neighbour.
            foreach (var element in _elements)
            {
                if (!element.IsSelected && !element.IsHovered)
                {
                    element.Paint(e.Graphics);
                }
            }

            if (_selectedIndex >= 0)
            {
                _elements[_selectedIndex].Paint(e.Graphics);
            }

            if (_hoveredIndex >= 0 && _hoveredIndex != _selectedIndex)
            {
                _elements[_hoveredIndex].Paint(e.Graphics);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            SetHovered(HitTest(e.Location));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetHovered(-1);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int index = HitTest(e.Location);
            if (e.Button != MouseButtons.Left || index < 0)
            {
                return;
            }

            Select(index);
            ColorChanged?.Invoke(this, new ColorChangedEventArgs(SelectedColor));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Select(int index)
        {
            if (_selectedIndex >= 0)
            {
                _elements[_selectedIndex].IsSelected = false;
            }

            _selectedIndex = index;
            if (index >= 0)
            {
                _elements[index].IsSelected = true;
            }

            Invalidate();
        }

        private void SetHovered(int index)
        {
            if (index == _hoveredIndex)
            {
                return;
            }

            if (_hoveredIndex >= 0)
            {
                _elements[_hoveredIndex].IsHovered = false;
                Invalidate(_elements[_hoveredIndex].BoundingRectangle);
            }

            _hoveredIndex = index;
            if (index < 0)
            {
                _toolTip.SetToolTip(this, null);
                return;
            }

            _elements[index].IsHovered = true;
            Invalidate(_elements[index].BoundingRectangle);
            _toolTip.SetToolTip(this, GetTooltipText(_palette[index]));
        }

        private string GetTooltipText(Color color)
        {
            if (DisplayHslTooltip)
            {
                ColorUtility.ColorUtility.ConvertRGBToHSL((uint)color.ToArgb(), out var hue, out var saturation, out var lightness);
                return ColorUtility.ColorUtility.GetHSLTooltipText(hue, saturation, lightness);
            }

            return string.Format(ColorUtility.ColorUtility.RGBFormatString, color.R, color.G, color.B);
        }

        private int HitTest(Point point)
        {
            for (int i = 0; i < _elements.Length; i++)
            {
                if (_elements[i].BoundingRectangle.Contains(point) && _elements[i].IsPointInsideHexagon(point))
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Sizes the cells to the largest width that fits the client area and centres the whole.
        /// The honeycomb is 13 cells wide; with the greys it is about 12.75 cells high.
        /// </summary>
        private void LayoutElements()
        {
            const float heightInCells = 2 * _ringCount * _rowStep + 1 + 0.5f + 1 + _rowStep;
            int width = (int)Math.Max(4, Math.Min((ClientSize.Width - 4) / (2f * _ringCount + 1), (ClientSize.Height - 4) / heightInCells));
            float centreX = ClientSize.Width / 2f;
            float centreY = (ClientSize.Height - heightInCells * width) / 2 + (_ringCount * _rowStep + 0.5f) * width;

            int index = 0;
            for (int row = -_ringCount; row <= _ringCount; row++)
            {
                for (int column = Math.Max(-_ringCount, -_ringCount - row); column <= Math.Min(_ringCount, _ringCount - row); column++)
                {
                    _elements[index++].SetHexagonPoints(centreX + width * (column + row / 2f), centreY + width * _rowStep * row, width);
                }
            }

            float greyY = centreY + (_ringCount * _rowStep + 1.5f) * width;
            for (int grey = 0; grey < _greyCount; grey++)
            {
                bool firstRow = grey < 8;
                float x = firstRow ? grey - 3.5f : grey - 8 - 3f;
                _elements[index++].SetHexagonPoints(centreX + width * x, greyY + (firstRow ? 0 : width * _rowStep), width);
            }
        }

        /// <summary>
        /// The cells' colours in layout order: the honeycomb row by row, then the greys. A cell's hue
        /// follows its angle around the centre (red at the top), its lightness its ring: 100 in the
        /// centre, 50 (the pure hue) on ring 4, 25 on ring 6.
        /// </summary>
        private static Color[] CreatePalette()
        {
            var palette = new Color[3 * _ringCount * (_ringCount + 1) + 1 + _greyCount];
            int index = 0;
            for (int row = -_ringCount; row <= _ringCount; row++)
            {
                for (int column = Math.Max(-_ringCount, -_ringCount - row); column <= Math.Min(_ringCount, _ringCount - row); column++)
                {
                    int ring = Math.Max(Math.Abs(row), Math.Max(Math.Abs(column), Math.Abs(row + column)));
                    double angle = Math.Atan2(column + row / 2.0, -row * _rowStep) * 180 / Math.PI;
                    ColorUtility.ColorUtility.ConvertHSLToRGB((angle + 360) % 360, 100, 100 - 12.5 * ring, out var red, out var green, out var blue);
                    palette[index++] = Color.FromArgb(red, green, blue);
                }
            }

            for (int grey = 0; grey < _greyCount; grey++)
            {
                int value = 255 - (int)Math.Round(255.0 * (grey + 1) / _greyCount);
                palette[index++] = Color.FromArgb(value, value, value);
            }

            return palette;
        }
    }
}
