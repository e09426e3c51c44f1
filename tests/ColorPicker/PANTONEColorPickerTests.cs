/*
 * Tests the colour-book picker against the books GetPANTONEColorBookListToBeDisplayed returns.
 * Choosing a book fills the list with that book's colours, and search text looks across all books.
 * Picking raises PANTONEColorSelected with the library, filter, name and friendly name.
 */
using System.Linq;
using System.Windows.Forms;
using Seagull.ColorPicker;
using Seagull.ColorUtility;
using Seagull.PANTONE.ColorStructures;
using Seagull.PANTONE.ColorUtility;
using Xunit;

namespace Seagull.Tests.ColorPicker
{
    [Collection("Windows Forms")]
    public class PANTONEColorPickerTests
    {
        [Fact]
        public void BrowsesBooksSearchesAcrossThemAndPicks()
        {
            var books = PANTONEColorUtility.GetPANTONEColorBookListToBeDisplayed();
            var picker = new PANTONEColorPicker();
            using (Ui.Host(picker, 300, 340))
            {
                ManagedColorData picked = null;
                picker.PANTONEColorSelected += (s, e) => picked = e.SelectedColor;
                var combo = Ui.Field<ComboBox>(picker, "colorBookComboBox");
                var list = Ui.Field<ListBox>(picker, "colorDataListBox");
                var search = Ui.Field<TextBox>(picker, "colorSearchTextBox");

                combo.SelectedIndex = 1;
                // The list holds the chosen book's colours in the book's order.
                Assert.Equal(books[1].PANTONEColorDataList, list.Items.Cast<PANTONEColorData>());

                // Text matching colours in more than one book switches the combo to the "Mixed"
                // entry. Here two colours match, and the second is picked.
                search.Text = "Lemon";
                Assert.Equal("Mixed", ((PANTONEColorBook)combo.SelectedItem).ColorLibraryName);
                Assert.Equal(2, list.Items.Count);
                var lemon = (PANTONEColorData)list.Items[1];
                list.SelectedIndex = 1;
                picked.GetPANTONEStrings(out var library, out var filter, out var name, out var friendlyName);
                // The filter name is expected from the book the picked colour belongs to, looked
                // up by its library name.
                var book = books.Single(b => b.ColorLibraryName == lemon.ColorLibraryName);
                Assert.Equal(new[] { book.ColorLibraryName, book.FilterName, lemon.Name, "Lemon" }, new[] { library, filter, name, friendlyName });
                Assert.Equal(lemon.RGB, picked.RGB);
                Assert.Equal(ManagedColorData.ColorModelType.PANTONEColorModel, picked.ColorModel);

                // Narrowed to one book: that book is chosen and the results stay.
                search.Text = books[2].PANTONEColorDataList[0].Name;
                Assert.Same(books[2], combo.SelectedItem);
                Assert.Single(list.Items);

                // Text that matches nothing empties the list.
                search.Text = "no such colour";
                Assert.Empty(list.Items);
            }
        }

        [Fact]
        public void ColourInUseOpensItsBook()
        {
            var book = PANTONEColorUtility.GetPANTONEColorBookListToBeDisplayed()[2];
            var color = book.PANTONEColorDataList[3];
            var picker = new PANTONEColorPicker();
            using (Ui.Host(picker, 300, 340))
            {
                var inUse = new ManagedColorData();
                // The filter name is passed in lower case, and the picker still opens the right
                // book and selects that exact colour object.
                inUse.SetPANTONE(color.ColorLibraryName, book.FilterName.ToLower(), color.Name, color.FriendlyName);
                Assert.Equal(color.RGB, inUse.RGB);

                picker.CurrentColorInUse = inUse;
                Assert.Same(color, Ui.Field<ListBox>(picker, "colorDataListBox").SelectedItem);
            }
        }
    }
}
