/*
 * Draws and hit-tests one hexagonal color cell. SetHexagonPoints has to run first: it fills the
 * six vertices from a center and a width and caches a padded bounding rectangle. Paint and
 * IsPointInsideHexagon each build a new path from those vertices on every call. Paint fills the
 * cell with CurrentColor and then adds an outline chosen by the IsHovered and IsSelected flags,
 * which the caller sets.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Seagull.ColorUtility;

namespace Seagull.ColorPicker
{
    internal class ColorHexagonElement
    {
        private int _index;
        /// <summary>
        /// The vertices in drawing order. All six start at Point.Empty, so until SetHexagonPoints
        /// runs the cell paints and hit-tests as a single point at the origin.
        /// </summary>
        private readonly Point[] _hexagonPoints = new Point[6] {Point.Empty, Point.Empty, Point.Empty, Point.Empty, Point.Empty, Point.Empty};
        private Rectangle _boundingRect = Rectangle.Empty;


        public Color CurrentColor { get; set; } = Color.Empty;


        public ColorHexagonElement(int index)
        {
            _index = index;
        }

        public void Paint(Graphics g)
        {
            GraphicsPath path = new GraphicsPath();

            path.AddPolygon(_hexagonPoints);
            path.CloseAllFigures();

            using (SolidBrush br = new SolidBrush(CurrentColor))
            {
                g.FillPath(br, path);
            }

            // Hover takes precedence over selection, so a cell that is both gets only the hover
            // outline. The outline is black when the ColorUtility brightness is above 60 and hot
            // pink otherwise, which keeps it visible against the fill.
            if (this.IsHovered)
            {
                // The smoothing mode is saved here and restored after drawing, so the Graphics is
                // handed back in the state it arrived in.
                var smoothingMode = g.SmoothingMode;
                g.SmoothingMode = SmoothingMode.AntiAlias;

                using (Pen p =
                    new Pen(
                        Seagull.ColorUtility.ColorUtility.GetColorBrightness(CurrentColor.R, CurrentColor.G, CurrentColor.B) > 60
                        ? Color.Black : Color.HotPink, 2))
                {
                    g.DrawPath(p, path);
                }

                g.SmoothingMode = smoothingMode;
            }
            else if (this.IsSelected)
            {
                var smoothingMode = g.SmoothingMode;
                g.SmoothingMode = SmoothingMode.AntiAlias;

                using (Pen p = new Pen(Color.FromArgb(42, 91, 150), 2))
                {
                    g.DrawPath(p, path);
                }

                // This thinner pen draws over the middle of the 2-pixel blue outline, which gives
                // the selected cell a two-tone border.
                using (Pen p = new Pen(ColorPickerUtility.CurrentColorInUseBorderColor))
                {
                    g.DrawPath(p, path);
                }

                g.SmoothingMode = smoothingMode;
            }

            path.Dispose();
        }

        public void SetHexagonPoints(float xCoordinate, float yCoordinate, int hexagonWidth)
        {
            float hexagonHeight = hexagonWidth * 0.5773503f; // tan(30°) * width

            // hexagonWidth / 2 is integer division, so an odd width loses half a pixel. The shape
            // has a vertex at the top and at the bottom, with vertical left and right edges. Each
            // vertex is pushed 1 pixel outward vertically. For example, center (50, 50) and width
            // 20 give a height of 11.55 and the vertices (40,43), (50,39), (60,43), (60,56),
            // (50,61), (40,56).
            _hexagonPoints[0] = new Point((int)Math.Floor(xCoordinate - hexagonWidth / 2), (int)Math.Floor(yCoordinate - hexagonHeight / 2) - 1);
            _hexagonPoints[1] = new Point((int)Math.Floor(xCoordinate), (int)Math.Floor(yCoordinate - hexagonWidth / 2) - 1);
            _hexagonPoints[2] = new Point((int)Math.Floor(xCoordinate + hexagonWidth / 2), (int)Math.Floor(yCoordinate - hexagonHeight / 2) - 1);
            _hexagonPoints[3] = new Point((int)Math.Floor(xCoordinate + hexagonWidth / 2), (int)Math.Floor(yCoordinate + hexagonHeight / 2) + 1);
            _hexagonPoints[4] = new Point((int)Math.Floor(xCoordinate), (int)Math.Floor(yCoordinate + hexagonWidth / 2) + 1);
            _hexagonPoints[5] = new Point((int)Math.Floor(xCoordinate - hexagonWidth / 2), (int)Math.Floor(yCoordinate + hexagonHeight / 2) + 1);

            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddPolygon(_hexagonPoints);
                _boundingRect = Rectangle.Round(path.GetBounds());
                // Inflating by 2 lets the rectangle also cover the 2-pixel outline that Paint
                // draws past the filled edge.
                _boundingRect.Inflate(2, 2);
            }
        }

        public bool IsPointInsideHexagon(Point p)
        {
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddPolygon(_hexagonPoints);
                using (Region region = new Region(path))
                {
                    // Region.IsVisible tests containment against the exact polygon, not against
                    // the inflated bounding rectangle.
                    if (region.IsVisible(p))
                        return true;
                }
            }

            return false;
        }

        public Rectangle BoundingRectangle
        {
            get
            {
                return _boundingRect;
            }
        }

        public bool IsSelected { get; set; }

        public bool IsHovered { get; set; }

    }
}
