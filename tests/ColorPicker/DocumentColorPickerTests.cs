/*
 * Checks that setting the colour in use selects the matching document colour without raising
 * DocumentColorSelected. A pick made in the list does raise it, carrying the very object from
 * DocumentColors.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Seagull.ColorPicker;
using Seagull.ColorUtility;
using Xunit;

namespace Seagull.Tests.ColorPicker
{
    [Collection("Windows Forms")]
    public class DocumentColorPickerTests
    {
        [Fact]
        public void MarksTheColourInUseAndReportsOnlyThePick()
        {
            var picker = new DocumentColorPicker();
            using (Ui.Host(picker, 300, 300))
            {
                var red = ColorPickerUtility.CreateManagedColorDataFromRgb(0xFF0000);
                var green = ColorPickerUtility.CreateManagedColorDataFromHsl(120, 100, 25);
                ManagedColorData picked = null;
                picker.DocumentColorSelected += (s, e) => picked = e.SelectedColor;
                picker.DocumentColors = new List<ManagedColorData> { red, green };
                var list = Ui.Field<ListBox>(picker, "documentColorsListBox");

                // A separate object with green's value still selects index 1, so the match is by
                // value, and nothing is raised.
                picker.CurrentColorInUse = new ManagedColorData(green);
                Assert.Equal(1, list.SelectedIndex);
                Assert.Null(picked);

                list.SelectedIndex = 0;
                // Same shows that the event hands back the object given in DocumentColors.
                Assert.Same(red, picked);
            }
        }
    }
}
