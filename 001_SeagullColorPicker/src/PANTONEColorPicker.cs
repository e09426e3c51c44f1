using Seagull.ColorUtility;
using Seagull.ColorPicker.Properties;
using Seagull.PANTONE.ColorStructures;
using Seagull.PANTONE.ColorUtility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Seagull.ColorPicker
{
    /// <summary>
    /// This control allows the user to pick PANTONE colors from a color book(s).
    /// </summary>
    public partial class PANTONEColorPicker : UserControl
    {
        /// <summary>
        /// Delegate for handling color changes.
        /// </summary>
        /// <param name="sender">The host control of the color picker.</param>
        /// <param name="args">The color changed event arguments.</param>
        public delegate void ColorChangedEventHandler(
            object sender,
            ManagedColorChangedEventArgs args
        );

        /// <summary>
        /// Constant for the color box size.
        /// </summary>
        private const int _colorBoxSize = 12;

        /// <summary>
        /// The currently selected color in this control.
        /// </summary>
        private ManagedColorData _currentColorInUse;

        /// <summary>
        /// Searched foreground color.
        /// </summary>
        private readonly Color _searchForegroundColor = Color.Gray;

        /// <summary>
        /// Mixed foreground color of the dummy color book.
        /// </summary>
        private readonly Color _mixedForegroundColor = Color.Gray;

        /// <summary>
        /// Dummy color book instance used for the 'Mixed' color library.
        /// </summary>
        private readonly PANTONEColorBook _dummyColorBookForMixed = new PANTONEColorBook(Properties.Resources.MixedLibraryText, string.Empty, null);

        /// <summary>
        /// The currently selected color book.
        /// </summary>
        private PANTONEColorBook _selectedColorBook;

        /// <summary>
        /// Indicates if the controls are being updated.
        /// </summary>
        private bool _isUpdating = false;

        /// <summary>
        /// Flag that indicates if the 'Mixed' mode is active.
        /// </summary>
        private bool _isMixed;

        /// <summary>
        /// Flag that indicates if the color book combobox should ignore selection.
        /// </summary>
        private bool _ignoreComboBoxSelection = false;

        /// <summary>
        /// Event that signals that the PANTONE color selection has changed.
        /// </summary>
        public event ColorChangedEventHandler PANTONEColorSelected;

        /// <summary>
        /// Gets or sets the currently selected color
        /// in this PANTONE color picker.
        /// </summary>
        public ManagedColorData CurrentColorInUse
        {
            get
            {
                return _currentColorInUse;
            }

            set
            {
                _currentColorInUse = value;
                // Selecting here may change the combo box and list box selection, which in turn
                // raises SelectedIndexChanged; the stored value is set first so that handler sees
                // the new colour.
                SelectColorIfExists(_currentColorInUse);
            }
        }

        /// <summary>
        /// Ctor. Sets the color books list and 
        /// updates the current state of the control.
        /// </summary>
        public PANTONEColorPicker()
        {
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Initializes the controls with the remaining color books available
        /// and also initializes the color book to the first one on the list.
        /// </summary>
        private void InitializeControls()
        {
            colorBookComboBox.Items.Clear();
            colorBookComboBox.Items.AddRange(PANTONEColorUtility.GetPANTONEColorBookListToBeDisplayed().ToArray());
            colorBookComboBox.DisplayMember = "ColorLibraryName";
            // Index 0 raises SelectedIndexChanged, which fills the list box; this throws if the
            // displayed book list is empty.
            colorBookComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// When the color book selection changes, updates the color list box
        /// with the colors present in the color book. If the current color in use
        /// also exists in the selected color book then it will also be marked as selected
        /// in the list box.
        /// </summary>
        /// <param name="sender">The sender object.
        /// </param>
        /// <param name="e">Event arguments.
        /// </param>
        private void PANTONEColorBookComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            _selectedColorBook = colorBookComboBox.SelectedItem as PANTONEColorBook;
            // The field is assigned before the early return, so while the 'Mixed' entry is
            // selected _selectedColorBook is the dummy book, which
            // CreateManagedColorDataFromPantoneColor relies on to look up the real filter name.
            if (_selectedColorBook == null || _selectedColorBook == _dummyColorBookForMixed || _ignoreComboBoxSelection)
            {
                // Selecting the dummy book or a programmatic selection during search must not
                // replace the search results in the list box; nor may removing the selected dummy
                // book, which leaves no selection (mono raises this event for it).
                return;
            }
            // Leaving mixed mode removes the dummy entry from the combo box; removal can change
            // the selection and re-enter this handler, which then returns above.
            SetMixedMode(false);
            colorSearchTextBox.Text = Properties.Resources.ColorSearchText;
            colorSearchTextBox.ForeColor = _searchForegroundColor;
            colorDataListBox.Items.Clear();

            if (_selectedColorBook != null)
            {
                colorDataListBox.Items.AddRange(_selectedColorBook.PANTONEColorDataList.ToArray());
            }

            // Only the freshly loaded book is searched here; searching all books could change the
            // combo box selection again and recurse into this handler.
            SelectColorIfExists(_currentColorInUse, false);
        }

        /// <summary>
        /// Gets the name of the color data based on current mode.
        /// </summary>
        /// <param name="colorData">
        /// The color data instance.
        /// </param>
        /// <returns>
        /// The color data display name.
        /// </returns>
        private string GetPANTONEColorDataDisplayName(PANTONEColorData colorData)
        {
            if (_isMixed)
            {
                // In mixed mode, the display name 
                // is appended with Color library name.
                if (!string.IsNullOrWhiteSpace(colorData.FriendlyName))
                {
                    return $"{colorData.FriendlyName} ({colorData.Name}) ({colorData.ColorLibraryName})";
                }

                return $"{colorData.Name} ({colorData.ColorLibraryName})";
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(colorData.FriendlyName))
                {
                    return $"{colorData.FriendlyName} ({colorData.Name})";
                }
            }

            return colorData.Name;
        }

        /// <summary>
        /// Draws the colors in the list box.
        /// </summary>
        /// <param name="sender">List box.</param>
        /// <param name="e">The event arguments.</param>
        private void PANTONEColorDataListBoxDrawItem(object sender, DrawItemEventArgs e)
        {
            // Windows Forms draws with index -1 for an empty list or focus-only redraw, so there
            // is no item to paint.
            if (e.Index == -1)
            {
                return;
            }
            PANTONEColorData colorData = (PANTONEColorData)(sender as ListBox).Items[e.Index];
            e.DrawBackground();

            // RGB carries no alpha, so full opacity is forced; unchecked is needed because
            // 0xFF000000 | RGB exceeds int.MaxValue, e.g. 0xFF336699 becomes a negative int.
            using (SolidBrush colorBrush = new SolidBrush(Color.FromArgb(unchecked((int)(0xFF000000 | colorData.RGB)))))
            {
                e.Graphics.FillRectangle(colorBrush, e.Bounds.Left + 5, e.Bounds.Top + 5, _colorBoxSize, _colorBoxSize);
            }

            using (SolidBrush textBrush = new SolidBrush(e.ForeColor))
            {
                // Text starts 10 pixels past the 12-pixel swatch, leaving the 5-pixel left inset
                // plus a 5-pixel gap.
                e.Graphics.DrawString(GetPANTONEColorDataDisplayName(colorData), colorDataListBox.Font, textBrush, e.Bounds.Left + _colorBoxSize + 10, e.Bounds.Top + 4);
            }
        }

        /// <summary>
        /// When the color selection in the list box changes, raise the 
        /// PANTONEColor event so that subscribers can be notified.
        /// </summary>
        /// <param name="sender">The sender object.
        /// </param>
        /// <param name="e">Event arguments.
        /// </param>
        private void PantoneColorsListBoxSelectedValueChanged(object sender, EventArgs e)
        {
            // Selections made by SelectColorIfExists are programmatic and must not be reported to
            // the host as a user pick.
            if (_isUpdating)
            {
                return;
            }
            ListBox listBox = sender as ListBox;
            if (listBox != null && listBox.SelectedItem != null)
            {
                PANTONEColorData selectedColor = listBox.SelectedItem as PANTONEColorData;
                if (selectedColor != null && PANTONEColorSelected != null)
                {
                    PANTONEColorSelected(this, new ManagedColorChangedEventArgs(this.CreateManagedColorDataFromPantoneColor(selectedColor)));
                }
            }
        }

        /// <summary>
        /// Creates the ManagedColorData instance from a PANTONE color.
        /// </summary>
        /// <param name="colorData">The PANTONE color data.
        /// </param>
        /// <returns>The ManagedColorData instance.
        /// </returns>
        private ManagedColorData CreateManagedColorDataFromPantoneColor(PANTONEColorData colorData)
        {
            ManagedColorData managedColorData = new ManagedColorData();
            // Throws if no book has ever been selected; in mixed mode this is the dummy book's
            // empty filter name until replaced below.
            string filterName = _selectedColorBook.FilterName;

            if (_selectedColorBook == _dummyColorBookForMixed)
            {
                // Mixed results come from several books, so the owning book is found by the
                // colour's library name to supply its filter name.
                var mixedColorBook = PANTONEColorUtility.GetPANTONEColorBookListToBeDisplayed()
                                                      .Where(colorBook => colorBook.ColorLibraryName.Equals(colorData.ColorLibraryName, StringComparison.OrdinalIgnoreCase))
                                                      .FirstOrDefault();
                if (mixedColorBook != null)
                {
                    filterName = mixedColorBook.FilterName;
                }
            }
                
            managedColorData.SetPANTONE(colorData.ColorLibraryName, filterName, colorData.Name, colorData.FriendlyName);
            return managedColorData;
        }

        /// <summary>
        /// Checks to see if the selected color exists in the selected color book's color list.
        /// If it exists, then that color in the color list box is marked as selected.
        /// </summary>
        /// <param name="selectedColor">Color to check if it exists in selected color book.
        /// </param>
        private void SelectColorIfExists(ManagedColorData selectedColor, bool searchAllColorBooks = true)
        {
            // Every exit below must reset this flag, otherwise user selections would stop raising
            // PANTONEColorSelected.
            _isUpdating = true;
            colorDataListBox.ClearSelected();
            if (selectedColor == null
                || selectedColor.ColorModel != ManagedColorData.ColorModelType.PANTONEColorModel
                || selectedColor.NoneOrAuto)
            {
                _isUpdating = false;
                return;
            }

            if (searchAllColorBooks)
            {
                // First tries an exact match on library, filter and colour name, with RGB also
                // required to agree, before falling back to RGB-only matching.
                selectedColor.GetPANTONEStrings(out string colorLibName, out string filterName, out string pantoneName, out string friendlyName);
                if (!string.IsNullOrWhiteSpace(colorLibName))
                {
                    foreach (PANTONEColorBook colorBook in colorBookComboBox.Items)
                    {
                        if (colorBook.ColorLibraryName.Equals(colorLibName, StringComparison.OrdinalIgnoreCase) &&
                            colorBook.FilterName.Equals(filterName, StringComparison.OrdinalIgnoreCase))
                        {
                            var matchingColor = colorBook.PANTONEColorDataList
                                                  .Where(colorData => colorData.Name.Equals(pantoneName, StringComparison.OrdinalIgnoreCase))
                                                  .FirstOrDefault();
                            if (matchingColor != null && matchingColor.RGB == selectedColor.RGB)
                            {
                                // Changing the combo box reloads the list box through its handler,
                                // so the colour's index is looked up only afterwards.
                                colorBookComboBox.SelectedIndex = colorBookComboBox.Items.IndexOf(colorBook);
                                // The handler's own lookup cleared the flag; this selection is still programmatic.
                                _isUpdating = true;
                                colorDataListBox.SelectedIndex = colorDataListBox.Items.IndexOf(matchingColor);
                                _isUpdating = false;
                                return;
                            }
                        }
                    }
                }
            }
            bool exists = false;
            // Fallback matches RGB alone within the current list, so the first colour with equal
            // RGB wins even if its name differs.
            foreach (PANTONEColorData colorData in colorDataListBox.Items)
            {
                if (colorData.RGB == selectedColor.RGB)
                {
                    colorDataListBox.SelectedIndex = colorDataListBox.Items.IndexOf(colorData);
                    exists = true;
                    break;
                }
            }

            if (!exists && searchAllColorBooks)
            {
                // Only when searching all books; otherwise the combo box handler would call back
                // into a book switch.
                SelectPantoneColorBook(selectedColor);
            }
            _isUpdating = false;
        }

        /// <summary>
        /// Draws the item in the combo box.
        /// </summary>
        /// <param name="sender">Combo box.</param>
        /// <param name="e">The event arguments.</param>
        private void PANTONEColorBookComboBoxDrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index == -1)
            {
                return;
            }
            string itemText = colorBookComboBox.GetItemText(colorBookComboBox.Items[e.Index]);
            var foreColor = e.ForeColor;
            if (itemText.Equals(Resources.MixedLibraryText))
            {
                foreColor = _mixedForegroundColor;
            }
            var textWidth = e.Graphics.MeasureString(itemText, colorBookComboBox.Font);
            // Text as wide as the item or wider is replaced by an ellipsised form, and the full
            // name is shown as a tooltip while the item is highlighted in the open list.
            var trimText = textWidth.Width >= e.Bounds.Width;
            var displayText = trimText ? CompactText(itemText, e.Graphics, e.Bounds.Width) : itemText;

            e.DrawBackground();

            using (SolidBrush textBrush = new SolidBrush(foreColor))
            {
                e.Graphics.DrawString(displayText, e.Font, textBrush, e.Bounds);
            }

            if (trimText &&
                colorBookComboBox.DroppedDown &&
                (e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                colorBookComboBoxItemToolTip.Show(itemText, colorBookComboBox, e.Bounds.Right, e.Bounds.Bottom);
            }
            else
            {
                colorBookComboBoxItemToolTip.Hide(colorBookComboBox);
            }

            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Compacts the string to fit to the available width.
        /// </summary>
        /// <param name="text">The string to compact.</param>
        /// <param name="graphics">Graphics object.</param>
        /// <param name="availableWidth">The width available before compacting.</param>
        /// <returns>Compacted string with ellipsis.</returns>
        private string CompactText(string text, Graphics graphics, int availableWidth)
        {
            // Drops one trailing character per pass until "prefix..." is narrower than the width,
            // e.g. "Solid Coated" may end as "Solid Co...".
            var trimStartIndex = text.Length - 1;
            while (trimStartIndex > 0)
            {
                var testString = string.Format("{0}...", text.Substring(0, trimStartIndex));
                if (graphics.MeasureString(testString, colorBookComboBox.Font).Width >= availableWidth)
                {
                    trimStartIndex--;
                }
                else
                {
                    return testString;
                }
            }
            // If even a one-character prefix with an ellipsis does not fit, the full text is
            // returned untrimmed.
            return text;
        }

        /// <summary>
        /// Loops through color books to determine which color book
        /// contains the selected color. Upon finding such a color book
        /// this color book is selected in the drop-down combo box and the
        /// corresponding color in the color book is selected in the color list box.
        /// </summary>
        /// <param name="selectedColor">The color that is being searched for. If the color 
        /// doesn't exist in any color book then nothing is selected
        /// in the combo box and color list box. If the color exists in 
        /// multiple color books then the first color book that contains the
        /// color is selected.
        /// </param>
        private void SelectPantoneColorBook(ManagedColorData selectedColor)
        {
            if (selectedColor == null
                || selectedColor.ColorModel != ManagedColorData.ColorModelType.PANTONEColorModel
                || selectedColor.NoneOrAuto)
            {
                return;
            }

            foreach (PANTONEColorBook colorBook in colorBookComboBox.Items)
            {
                // The first book in combo box order holding an equal RGB wins, as does the first
                // equal colour inside it.
                foreach (PANTONEColorData colorData in colorBook.PANTONEColorDataList)
                {
                    if (colorData.RGB == selectedColor.RGB)
                    {
                        colorBookComboBox.SelectedIndex = colorBookComboBox.Items.IndexOf(colorBook);
                        // The list box was reloaded by the combo box selection above, so this
                        // index refers to the new book's colours.
                        colorDataListBox.SelectedIndex = colorDataListBox.Items.IndexOf(colorData);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Displays the "Color Search" text when Focus is lost.
        /// </summary>
        /// <param name="sender">The Color Search text box.</param>
        /// <param name="e">Event arguments.</param>
        private void ColorSearchTextBoxLostFocus(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(colorSearchTextBox.Text))
            {
                colorSearchTextBox.Text = Properties.Resources.ColorSearchText;
                colorSearchTextBox.ForeColor = _searchForegroundColor;
            }
        }

        /// <summary>
        /// Clears out the "Color Search" text message.
        /// </summary>
        /// <param name="sender">The Color Search text box.</param>
        /// <param name="e">Event arguments.</param>
        private void ColorSearchTextBoxGotFocus(object sender, EventArgs e)
        {
            // Compares against the placeholder text, so a user who types exactly that text would
            // have it cleared on focus.
            if (colorSearchTextBox.Text == Properties.Resources.ColorSearchText)
            {
                colorSearchTextBox.Text = string.Empty;
                colorSearchTextBox.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Search for colors across all color books.
        /// </summary>
        /// <param name="sender">The Color Search text box.</param>
        /// <param name="e">Event arguments.</param>
        private void ColorSearchTextBoxTextChanged(object sender, EventArgs e)
        {
            // The placeholder and blank text are not searches, so the previous list stays as it
            // is.
            if (colorSearchTextBox.Text.Equals(Properties.Resources.ColorSearchText) ||
                string.IsNullOrWhiteSpace(colorSearchTextBox.Text))
            {
                return;
            }

            // Clear the old result.
            colorDataListBox.Items.Clear();

            // Add the new search results.
            var searchResults = SearchPANTONEColorBooks(colorSearchTextBox.Text);
            if (searchResults.Any())
            {
                colorDataListBox.Items.AddRange(searchResults.ToArray());

                // Check if the result contains colors from multiple color books.
                var searchAcrossColorBooks = searchResults.Any(colorData => colorData.ColorLibraryName != searchResults[0].ColorLibraryName);

                // If the results contains colors from multiple color books
                // then display results with color book name.
                SetMixedMode(searchAcrossColorBooks);
                // The rows were drawn before the mode was known: redraw them with or without the book names.
                colorDataListBox.Invalidate();

                // If the search results are from a single color book
                // then select the color book.
                if (!searchAcrossColorBooks)
                {
                    // Selecting the owning book must not trigger the handler, which would reset
                    // the search box and replace the results with the whole book.
                    _ignoreComboBoxSelection = true;
                    foreach (PANTONEColorBook colorBook in colorBookComboBox.Items)
                    {
                        // Unlike other lookups this comparison is case-sensitive.
                        if (colorBook.ColorLibraryName.Equals(searchResults[0].ColorLibraryName))
                        {
                            colorBookComboBox.SelectedItem = colorBook;
                            break;
                        }
                    }
                    _ignoreComboBoxSelection = false;
                }
            }
        }

        /// <summary>
        /// Searches for PANTONE colors across all color books.
        /// </summary>
        /// <param name="searchString">The search string.</param>
        /// <returns>The PANTONE color data list containing the search results.</returns>
        private List<PANTONEColorData> SearchPANTONEColorBooks(string searchString)
        {
            var pantoneColorData = new List<PANTONEColorData>();
            var colorBooks = PANTONEColorUtility.GetPANTONEColorBookListToBeDisplayed();
            foreach (var colorBook in colorBooks)
            {
                pantoneColorData.AddRange(colorBook.PANTONEColorDataList.Where(colorData =>
                    colorData.Name.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) != -1
                    || colorData.FriendlyName.IndexOf(searchString, StringComparison.OrdinalIgnoreCase) != -1));
            }
            return pantoneColorData;
        }

        /// <summary>
        /// Sets mixed mode, where search results are across color books.
        /// </summary>
        /// <param name="isMixed">Indicates if mixed mode.</param>
        private void SetMixedMode(bool isMixed)
        {
            _isMixed = isMixed;
            if (isMixed)
            {
                // Add the color book only if it not already added.
                if (!colorBookComboBox.Items.Contains(_dummyColorBookForMixed))
                {
                    colorBookComboBox.Items.Add(_dummyColorBookForMixed);
                }
                // Selecting the dummy book makes the combo box handler return early, so the search
                // results remain in the list box.
                colorBookComboBox.SelectedItem = _dummyColorBookForMixed;
            }
            else
            {
                // Remove the color book only if it was added.
                if (colorBookComboBox.Items.Contains(_dummyColorBookForMixed))
                {
                    // If the dummy book was selected, removal changes the selection and raises
                    // SelectedIndexChanged.
                    colorBookComboBox.Items.Remove(_dummyColorBookForMixed);
                }
            }
        }

        public void ResetToDefaultMode()
        {
            SetMixedMode(false);
            colorSearchTextBox.Text = Properties.Resources.ColorSearchText;
            colorSearchTextBox.ForeColor = _searchForegroundColor;
            // Reloads the book list and selects the first book, which also clears the search
            // results from the list box.
            InitializeControls();
        }
    }
}
