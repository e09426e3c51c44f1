/*
 * Tests the hexagon of swatches on its own and inside the standard picker. Click is shared with
 * ColorPickerControlTests. It presses the mouse at the centre of one cell's bounding rectangle
 * through the hexagon's own OnMouseDown and returns that cell's colour, so tests need no pixel
 * coordinates.
 */
using System.Drawing;
using System.Windows.Forms;
using Seagull.ColorPicker;
using Seagull.ColorUtility;
using Xunit;

namespace Seagull.Tests.ColorPicker
{
    [Collection("Windows Forms")]
    public class ColorHexagonTests
    {
        /// <summary>
        /// cell is an index into the private _elements array. The colour is read after the press.
        /// </summary>
        internal static Color Click(Control hexagon, int cell)
        {
            var bounds = Ui.Field<ColorHexagonElement[]>(hexagon, "_elements")[cell].BoundingRectangle;
            Ui.Call(hexagon, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2, 0));
            return Ui.Field<ColorHexagonElement[]>(hexagon, "_elements")[cell].CurrentColor;
        }

        [Fact]
        public void StandardTabPicksTheClickedSwatchAgainAndAgain()
        {
            var picker = new StandardColorPicker();
            using (Ui.Host(picker, 300, 340))
            {
                ManagedColorData picked = null;
                int raised = 0;
                picker.StandardColorChanged += (s, e) => { picked = e.SelectedColor; raised++; };
                var hexagon = Ui.Field<ColorHexagon>(picker, "colorHexagon");

                var color = Click(hexagon, 30);
                // The raised RGB has no alpha byte, so the Color's ARGB value is masked to its low
                // 24 bits before comparing.
                Assert.Equal((uint)color.ToArgb() & 0xFFFFFF, picked.RGB);
                Assert.Equal(ManagedColorData.ColorModelType.ColorModelRGB, picked.ColorModel);
                Assert.Equal(color, hexagon.SelectedColor);

                // Clicking the cell that is already selected still raises StandardColorChanged, so
                // the count reaches two.
                Click(hexagon, 30);
                Assert.Equal(2, raised);
            }
        }

        [Fact]
        public void SelectsOnlyPaletteColoursAndResets()
        {
            var hexagon = new ColorHexagon();
            using (Ui.Host(hexagon, 300, 300))
            {
                var elements = Ui.Field<ColorHexagonElement[]>(hexagon, "_elements");
                // White is in the palette, so it becomes the selected colour and exactly one
                // element is marked.
                hexagon.SelectColorIfExistsInHexagon(Color.FromArgb(255, 255, 255));
                Assert.Equal(Color.White.ToArgb(), hexagon.SelectedColor.ToArgb());
                Assert.Single(elements, e => e.IsSelected);

                // A colour outside the palette leaves SelectedColor empty and no element marked.
                hexagon.SelectColorIfExistsInHexagon(Color.FromArgb(1, 2, 3));
                Assert.Equal(Color.Empty, hexagon.SelectedColor);
                Assert.DoesNotContain(elements, e => e.IsSelected);

                // The click makes a selection first, so ResetHexagon has one to clear.
                Click(hexagon, 0);
                hexagon.ResetHexagon();
                Assert.Equal(Color.Empty, hexagon.SelectedColor);
                Assert.DoesNotContain(elements, e => e.IsSelected);
            }
        }
    }
}
