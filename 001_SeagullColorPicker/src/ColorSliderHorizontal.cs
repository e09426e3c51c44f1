/*
 * A horizontal gradient strip that edits one channel of a color. ColorMode picks the channel: red,
 * green, blue, hue, saturation or lightness. The color is held both as RGB and as HSL. Setting
 * ColorRGB or ColorHSL updates the other form and moves the nub through ResetSlider. Clicks, drags
 * and the arrow keys go through Position instead, which clamps the pixel value, writes the channel
 * back through ResetHSLRGB and raises ColorChanged. The left edge is the channel's maximum and the
 * right edge its minimum.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using CP = Seagull.ColorPicker.ColorPickerUtility;

namespace Seagull.ColorPicker
{
    [DefaultEvent("ColorChanged")]
    internal class ColorSliderHorizontal : System.Windows.Forms.UserControl
    {
        private CP.ColorSliderColorMode _colorMode;
        /// <summary>
        /// A placeholder only; the constructor replaces both color fields.
        /// </summary>
        private HslColor _colorHSL = HslColor.FromAhsl(255);
        private Color _colorRGB = Color.Empty;
        private int _step = 5; // Pixels that the slider moves when cursor keys are used.
        private bool _mouseMoving;
        private int _position; //Represent the position of the slider in pixel
        /// <summary>
        /// While this is true, the ColorRGB setter keeps _colorHSL instead of recomputing it from
        /// RGB. ResetHSLRGB raises it around its writes, so a hue, saturation or lightness it has
        /// just set is not overwritten by a round trip through RGB.
        /// </summary>
        private bool _setHueSilently;
        private Color _nubColor = Color.Black;
        private System.ComponentModel.IContainer components;

        public delegate void ColorChangedEventHandler(object sender, ColorChangedEventArgs args);
        /// <summary>
        /// Raised only by the Position setter, and only when the clamped position changes. Setting
        /// ColorRGB, ColorHSL or ColorMode moves the nub without raising it.
        /// </summary>
        public event ColorChangedEventHandler ColorChanged;

        public Color ColorRGB
        {
            get
            {
                return _colorRGB;
            }
            set
            {
                _colorRGB = value;

                if (!_setHueSilently)
                    _colorHSL = HslColor.FromColor(this.ColorRGB);

                ResetSlider();
                this.Refresh();
            }
        }

        public HslColor ColorHSL
        {
            get
            {
                return _colorHSL;
            }
            set
            {
                _colorHSL = value;
                _colorRGB = _colorHSL.RgbValue;

                ResetSlider();
                this.Refresh();
            }
        }

        public CP.ColorSliderColorMode ColorMode
        {
            get
            {
                return _colorMode;
            }
            set
            {
                _colorMode = value;
                ResetSlider();
                this.Refresh();
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color), "Black")]
        public Color NubColor
        {
            get
            {
                return _nubColor;
            }
            // There is no Refresh here, so a new nub color appears only on the next repaint.
            set
            {
                _nubColor = value;
            }
        }

        public int Position
        {
            get
            {
                return _position;
            }
            set
            {
                int newValue = value;
                // The range runs from 0 to GetAvailableWidth() - 9, the last left edge at which
                // the 9-pixel nub (x to x + 8) still fits. A client width of 109 gives 0 to 99.
                newValue = LimitToRange(newValue, 0, this.GetAvailableWidth() - 9);

                // An unchanged value returns early, so repeated mouse moves over the same pixel
                // neither repaint nor raise ColorChanged.
                if (newValue != _position)
                {
                    _position = newValue;
                    // This writes the channel value for the new position. Through the ColorRGB
                    // setter it also recomputes _position from the resulting color via
                    // ResetSlider. For example, with client width 109 in Hue mode, a click at x =
                    // 54 gives position 50 and hue 360 - 360 * 50 / 99, about 178.18.
                    this.ResetHSLRGB();
                    this.Refresh();

                    if (null != this.ColorChanged)
                        this.ColorChanged(this, new ColorChangedEventArgs(_colorRGB));
                }
            }
        }
 

        public ColorSliderHorizontal()
            : base()
        {
            InitializeComponent();

            // Selectable lets the control take focus so the arrow keys reach it. Double buffering
            // with all painting in WM_PAINT avoids flicker from drawing column by column.
            // ResizeRedraw repaints when the width, and with it the scale, changes.
            this.SetStyle(ControlStyles.Selectable |
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);

            // The control starts in Hue mode at H 360. _position stays 0, the left edge, which is
            // where H 360 falls on this scale.
            _colorHSL = HslColor.FromAhsl(360, 100, 100);
            _colorRGB = _colorHSL.RgbValue;
            _colorMode = CP.ColorSliderColorMode.Hue;
            // The mouse handlers act only under the arrow, which is not mono's default cursor.
            this.Cursor = Cursors.Arrow;
        }

 
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            if (this.Cursor != Cursors.Arrow)
                return;

            // Subtracting 4 puts the nub's tip, at position + 4, under the cursor. The gradient
            // column for position p is also drawn at x = p + 4.
            _mouseMoving = true;
            this.Position = e.X - 4;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (this.Cursor != Cursors.Arrow)
                return;

            // This ends the drag that OnMouseMove follows.
            _mouseMoving = false;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Left:
                    // Each key press moves 5 pixels. Position clamps the value at both ends and
                    // raises ColorChanged on a change.
                    Position -= _step;
                    break;
                case Keys.Right:
                    Position += _step;
                    break;
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Reporting the arrow keys as input keys keeps them from being used for focus
            // navigation, so OnKeyDown receives them.
            if ((keyData & Keys.Left) == Keys.Left || (keyData & Keys.Right) == Keys.Right)
                return true;

            return base.IsInputKey(keyData);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (this.Cursor != Cursors.Arrow)
                return;

            if (_mouseMoving)
            {
                this.Position = e.X - 4;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // This is the base color for the strip. The switch fixes the HSL components the
            // current mode does not vary, copying them from ColorHSL. The RGB modes do not use it.
            HslColor hslColor = HslColor.FromAhsl(255);

            switch (this.ColorMode)
            {
                case CP.ColorSliderColorMode.Hue:
                    hslColor.L = hslColor.S = 100;
                    break;

                case CP.ColorSliderColorMode.Saturation:
                    hslColor.H = this.ColorHSL.H;
                    hslColor.L = this.ColorHSL.L;
                    break;

                case CP.ColorSliderColorMode.Lightness:
                    hslColor.H = this.ColorHSL.H;
                    hslColor.S = this.ColorHSL.S;
                    break;
            }

            // One column per pixel from x = 4 to x = GetAvailableWidth() - 5, which is
            // GetAvailableWidth() - 8 columns in all.
            for (int i = 0; i < this.GetAvailableWidth() - 8; i++)
            {
                double var = 0;

                // The column value falls linearly from the mode's maximum at the left to just
                // above zero at the right. Modes ordered before Hue in the enum use 0 to 255, Hue
                // uses 0 to 360 and the rest use 0 to 100. With 100 columns, column 50 in Hue mode
                // gets 360 - 180 = 180.
                if (this.ColorMode < CP.ColorSliderColorMode.Hue)
                    var = 255 - Round((255 * i) / (this.GetAvailableWidth() - 8.0));
                else if (this.ColorMode == CP.ColorSliderColorMode.Hue)
                    var = 360 - ((360 * i) / (this.GetAvailableWidth() - 8.00));
                else
                    var = 100 - ((100 * i) / (this.GetAvailableWidth() - 8.00));            

                Color col = Color.Empty;

                switch (this.ColorMode)
                {
                    case CP.ColorSliderColorMode.Red:
                        // Each RGB mode varies one channel of ColorRGB and keeps the other two as
                        // they are.
                        col = Color.FromArgb((int)var, ColorRGB.G, ColorRGB.B);

                        break;
                    case CP.ColorSliderColorMode.Green:
                        col = Color.FromArgb(ColorRGB.R, (int)var, ColorRGB.B);

                        break;
                    case CP.ColorSliderColorMode.Blue:
                        col = Color.FromArgb(ColorRGB.R, ColorRGB.G, (int)var);

                        break;
                    case CP.ColorSliderColorMode.Hue:
                        hslColor.H = var;
                        col = hslColor.RgbValue;
                        break;
                    case CP.ColorSliderColorMode.Saturation:
                        hslColor.S = var;
                        col = hslColor.RgbValue;
                        break;
                    case CP.ColorSliderColorMode.Lightness:
                        hslColor.L = var;
                        col = hslColor.RgbValue;
                        break;
                }

                Pen p = new Pen(col);

                // Each line runs from y = 11 to GetAvailableHeight() - 11, which leaves the top
                // and bottom bands free for the markers drawn by DrawSlider.
                e.Graphics.DrawLine(p, (i + 4), 11, i + 4, this.GetAvailableHeight() - 11);
                p.Dispose();
            }

            using (Pen borderPen = new Pen (Color.LightGray))
                {
                // The border uses the same x start of 4 and the same 11-pixel insets as the
                // gradient lines.
                e.Graphics.DrawRectangle(borderPen, 4, 11, GetAvailableWidth() - 8, GetAvailableHeight() - 11 - 11);
            }

            DrawSlider(e.Graphics);
        }

        /// <summary>
        /// Draws two five-sided markers, 9 pixels wide from _position to _position + 8 with the tip
        /// at _position + 4. One hangs from the top edge (y 0 to 8) and one mirrors it up from the
        /// bottom edge. Both are filled with NubColor and outlined in gray.
        /// </summary>
        private void DrawSlider(Graphics g)
        {
            using (Pen borderPen = new Pen(Color.FromArgb(116, 114, 106)))
            {
               SolidBrush brush = new SolidBrush(_nubColor);
                Point[] pts = { new Point(this._position, 0), 
                                new Point(this._position, 4), 
                                new Point(this._position + 4, 8), 
                                new Point(this._position + 8, 4),
                                new Point(this._position + 8, 0),
                                new Point(this._position, 0)};

                g.FillPolygon(brush, pts);
               

                g.DrawPolygon(borderPen, pts);

                // The same array is reused, mirrored vertically, for the bottom marker.
                pts[0] = new Point(this._position, this.GetAvailableHeight() - 1);
                pts[1] = new Point(this._position, this.GetAvailableHeight() - 5);
                pts[2] = new Point(this._position + 4, this.GetAvailableHeight() - 9);
                pts[3] = new Point(this._position + 8, this.GetAvailableHeight() - 5);
                pts[4] = new Point(this._position + 8, this.GetAvailableHeight() - 1);
                pts[5] = new Point(this._position, this.GetAvailableHeight() - 1);

                g.FillPolygon(brush, pts);
                g.DrawPolygon(borderPen, pts);
                brush.Dispose();
            }
        }

        /// <summary>
        /// Maps the current mode's channel to a fraction of its full range and inverts that
        /// fraction into a pixel position. It writes _position directly, so no event is raised and
        /// no color is rewritten.
        /// </summary>
        private void ResetSlider()
        {
            double percent = 0.0;

            switch (this.ColorMode)
            {
                case CP.ColorSliderColorMode.Red:
                    percent = this._colorRGB.R / 255.00;
                    break;
                case CP.ColorSliderColorMode.Green:
                    percent = this._colorRGB.G / 255.00;
                    break;
                case CP.ColorSliderColorMode.Blue:
                    percent = this._colorRGB.B / 255.00;
                    break;
                case CP.ColorSliderColorMode.Hue:
                    percent = this._colorHSL.H / 360.00;
                    break;
                case CP.ColorSliderColorMode.Saturation:
                    percent = this._colorHSL.S / 100.00;
                    break;
                case CP.ColorSliderColorMode.Lightness:
                    percent = this._colorHSL.L / 100.00;
                    break;
            }

            // Full channel maps to the left edge, on the same scale as ResetHSLRGB: client width 109
            // (positions 0 to 99) with hue 90 gives percent 0.25 and position 74.
            this._position = (GetAvailableWidth() - 9) - Round((GetAvailableWidth() - 9) * percent);
        }

        /// <summary>
        /// The inverse of ResetSlider: it turns _position back into the current mode's channel
        /// value. The RGB modes write ColorRGB and then rebuild the HSL form through ColorHSL. The
        /// HSL modes change one field of _colorHSL and push the RGB result through ColorRGB, where
        /// _setHueSilently keeps that HSL from being recomputed.
        /// </summary>
        private void ResetHSLRGB()
        {
            this._setHueSilently = true;
            switch (this.ColorMode)
            {
                case CP.ColorSliderColorMode.Red:
                    ColorRGB = Color.FromArgb(255 - Round((double)255 * this._position / (GetAvailableWidth() - 9)), ColorRGB.G, ColorRGB.B);
                    ColorHSL = HslColor.FromColor(ColorRGB);
                    break;
                case CP.ColorSliderColorMode.Green:
                    ColorRGB = Color.FromArgb(ColorRGB.R, 255 - Round((double)255 * this._position / (GetAvailableWidth() - 9)), ColorRGB.B);
                    ColorHSL = HslColor.FromColor(ColorRGB);
                    break;
                case CP.ColorSliderColorMode.Blue:
                    ColorRGB = Color.FromArgb(ColorRGB.R, ColorRGB.G, 255 - Round((double)255 * this._position / (GetAvailableWidth() - 9)));
                    ColorHSL = HslColor.FromColor(ColorRGB);
                    break;
                case CP.ColorSliderColorMode.Hue:
                    _colorHSL.H = 360 - ((double)360 * this._position / (GetAvailableWidth() - 9));
                    ColorRGB = _colorHSL.RgbValue;
                    break;
                case CP.ColorSliderColorMode.Saturation:
                    _colorHSL.S = (100 - ((double)100 * this._position) / ((double)(GetAvailableWidth() - 9)));
                    ColorRGB = _colorHSL.RgbValue;
                    break;
                case CP.ColorSliderColorMode.Lightness:
                    _colorHSL.L = (100 - ((double)100 * this._position) / ((double)(GetAvailableWidth() - 9)));
                    ColorRGB = _colorHSL.RgbValue;
                    break;
            }

            this._setHueSilently = false;
        }

        /// <summary>
        /// The client width minus one. The layout offsets of 4, 8 and 9 are all measured from this
        /// value.
        /// </summary>
        private int GetAvailableWidth()
        {
            return this.ClientRectangle.Width - 1;
        }

        private int GetAvailableHeight()
        {
            return this.ClientRectangle.Height - 1;
        }

        /// <summary>
        /// Rounds half up using the first two decimals. 24.75 gives 2475 % 100 = 75, so the result
        /// is 25. 74.49 stays 74.
        /// </summary>
        private static int Round(double val)
        {
            int ret = (int)val;

            if ((int)(val * 100) % 100 >= 50)
                ret++;

            return ret;
        }

        /// <summary>
        /// The minimum is checked first, so if the maximum is below the minimum (a control narrower
        /// than the nub), any non-negative input returns the maximum.
        /// </summary>
        private static int LimitToRange(int value, int inclusiveMinimum, int inclusiveMaximum)
        {
            if (value < inclusiveMinimum) { return inclusiveMinimum; }
            if (value > inclusiveMaximum) { return inclusiveMaximum; }
            return value;
        }

        /// <summary>
        /// Disposes the designer components container, if there is one, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup: a default size of 150 × 25 with font-based autoscaling.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ColorSliderHorizontal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ColorSliderHorizontal";
            this.Size = new System.Drawing.Size(150, 25);
            this.ResumeLayout(false);

        }
    }
}
