using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Seagull.ColorUtility;

namespace Seagull.ColorPicker
{
    /// <summary>
    /// The recent colours strip: one row of square cells as high as the control, as many as fit, filled
    /// with the recent colours in order (the rest drawn empty). A click on a filled cell, or Space or Enter
    /// on the cell the focus cue is on (moved with Left and Right), raises RecentColorSelected. The cell
    /// holding the colour in use is framed.
    /// </summary>
    internal class ColorGrid : UserControl
    {
        #region Fields

        private const int _cellGap = 3;

        private List<ManagedColorData> _recentColors = new List<ManagedColorData>();
        private ManagedColorData _currentColorInUse;
        private int _focusedIndex;

        #endregion

        public ColorGrid()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        #region Events

        public delegate void ColorChangedEventHandler(object sender, ManagedColorChangedEventArgs args);

        /// <summary>
        /// The user chose one of the recent colours (a copy of it is sent).
        /// </summary>
        public event ColorChangedEventHandler RecentColorSelected;

        #endregion

        #region Properties

        /// <summary>
        /// The colours to show, the most recent first; null shows none.
        /// </summary>
        public List<ManagedColorData> RecentColors
        {
            get { return _recentColors; }
            set
            {
                _recentColors = value ?? new List<ManagedColorData>();
                _focusedIndex = 0;
                Invalidate();
            }
        }

        /// <summary>
        /// The colour in use; its cell, when it has one, is framed.
        /// </summary>
        public ManagedColorData CurrentColorInUse
        {
            get { return _currentColorInUse; }
            set
            {
                _currentColorInUse = value;
                Invalidate();
            }
        }

        #endregion

        #region Overrides

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            for (int i = 0; i < GetCellCount(); i++)
            {
                var cell = GetCellRectangle(i);
                var color = i < _recentColors.Count ? _recentColors[i] : null;
                if (color == null)
                {
                    e.Graphics.DrawRectangle(Pens.LightGray, cell);
                    continue;
                }

                using (var brush = new SolidBrush(color.GetDotNetColor(255)))
                {
                    e.Graphics.FillRectangle(brush, cell);
                }

                e.Graphics.DrawRectangle(Pens.Gray, cell);
                if (color.Equals(_currentColorInUse))
                {
                    using (var pen = new Pen(ColorPickerUtility.CurrentColorInUseBorderColor, 2))
                    {
                        e.Graphics.DrawRectangle(pen, Rectangle.Inflate(cell, 1, 1));
                    }
                }
            }

            if (Focused && _focusedIndex < GetCellCount())
            {
                ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(GetCellRectangle(_focusedIndex), -3, -3));
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            for (int i = 0; i < GetCellCount(); i++)
            {
                if (e.Button == MouseButtons.Left && GetCellRectangle(i).Contains(e.Location))
                {
                    _focusedIndex = i;
                    SelectFocusedColor();
                }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // The cue moves over the filled cells only.
            int lastIndex = Math.Min(_recentColors.Count, GetCellCount()) - 1;
            if (e.KeyCode == Keys.Left && _focusedIndex > 0)
            {
                _focusedIndex--;
            }
            else if (e.KeyCode == Keys.Right && _focusedIndex < lastIndex)
            {
                _focusedIndex++;
            }
            else if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter)
            {
                SelectFocusedColor();
            }

            Invalidate();
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Left || keyData == Keys.Right || keyData == Keys.Enter || base.IsInputKey(keyData);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        #endregion

        #region Private methods

        private int GetCellCount()
        {
            int side = ClientSize.Height - 4;
            return side > 0 ? (ClientSize.Width - 2 + _cellGap) / (side + _cellGap) : 0;
        }

        /// <summary>
        /// Cell i, 2 pixels in from the top and the left, the cells 3 pixels apart.
        /// </summary>
        private Rectangle GetCellRectangle(int index)
        {
            int side = ClientSize.Height - 4;
            return new Rectangle(2 + index * (side + _cellGap), 2, side - 1, side - 1);
        }

        private void SelectFocusedColor()
        {
            if (_focusedIndex < _recentColors.Count)
            {
                RecentColorSelected?.Invoke(this, new ManagedColorChangedEventArgs(new ManagedColorData(_recentColors[_focusedIndex])));
            }

            Invalidate();
        }

        #endregion
    }
}
