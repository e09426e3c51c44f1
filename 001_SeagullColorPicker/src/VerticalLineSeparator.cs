using System.Drawing;
using System.Windows.Forms;

namespace Seagull.ColorPicker
{
    /// <summary>
    /// Provides a vertical line that occupies the full height of the size it is placed in.
    /// </summary>
    public class VerticalLineSeparator : Control
    {
        public VerticalLineSeparator()
        {            
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var gfx = e.Graphics;
            // Integer division: an odd width places the line one pixel left of the exact center,
            // for example 5 gives x = 2.
            var middleWidth = Width / 2;
            using (var pen = new Pen(Color.Gray))
            {
                gfx.DrawLine(pen, middleWidth, 0, middleWidth, Height);
            }

            base.OnPaint(e);
        }
    }
}
