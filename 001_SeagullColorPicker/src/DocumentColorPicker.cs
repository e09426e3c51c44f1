/*
 * Shows a list of ManagedColorData entries in an owner-drawn ListBox and reports the user's pick
 * through DocumentColorSelected. Each row is painted as a small opaque swatch followed by a text
 * label built from the color's model. Setting DocumentColors rebuilds the list and then re-applies
 * the current color. Setting CurrentColorInUse selects the matching entry. The _isUpdating flag is
 * raised while the selection is changed in code, so that those changes do not raise the event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Seagull.ColorUtility;

namespace Seagull.ColorPicker
{
    /// <summary>
    /// A control that displays the color in the current document that are being used.
    /// </summary>
    public class DocumentColorPicker : UserControl
    {
        #region Constants

        /// <summary>
        /// Side in pixels of the swatch square; with its 5-pixel inset it ends at x+17, and the
        /// label text starts at x+22.
        /// </summary>
        private const int _colorBoxSize = 12;

        #endregion

        #region Fields

        /// <summary>
        /// May be null, in which case the list box is left empty.
        /// </summary>
        private List<ManagedColorData> _documentColors;

        /// <summary>
        /// Kept even when no list item matches it, so InitializeListBox can re-apply it whenever
        /// DocumentColors is assigned later; the two properties may be set in either order.
        /// </summary>
        private ManagedColorData _currentColorInUse;

        /// <summary>
        /// Sometimes the control needs to update the UI when the user isn't doing anything. This variable
        /// will alert relevant event handlers that this is the case.
        /// </summary>
        private bool _isUpdating;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label documentColorsCaption;
        private ListBox documentColorsListBox;
        private ColumnHeader colorColumn;
        private ColumnHeader colorNameColumn;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentColorPicker" /> class.
        /// </summary>
        public DocumentColorPicker()
        {
            InitializeComponent();
            DoubleBuffered = true;
        }

        #region Properties

        public List<ManagedColorData> DocumentColors
        {
            get { return _documentColors; }

            set
            {
                // Items are copied into the list box here, so later changes to the same list are
                // not shown until the property is assigned again.
                _documentColors = value;
                InitializeListBox();
            }
        }

        public ManagedColorData CurrentColorInUse
        {
            get { return _currentColorInUse; }
            set
            {
                _currentColorInUse = value;
                // If no item equals the new color, the previous selection is left as it was.
                SelectColorIfExists(_currentColorInUse);
            }
        }

        #endregion

        #region Private methods

        private void InitializeListBox()
        {
            // Cleared before the null check so that assigning null empties the list.
            documentColorsListBox.Items.Clear();

            if (DocumentColors == null)
            {
                return;
            }

            foreach (var color in DocumentColors)
            {
                documentColorsListBox.Items.Add(color);
            }

            // Select one of the colors from list if it matches incoming current color
            SelectColorIfExists(_currentColorInUse);
        }

        /// <summary>
        /// Called because DrawMode is OwnerDrawFixed; each row is 25 pixels high, set in
        /// InitializeComponent.
        /// </summary>
        private void DocumentColorsListBoxDrawItem(object sender, DrawItemEventArgs e)
        {
            // This method draw's the document color list box's items
            if (e.Index == -1)
            {
                return;
            }

            // Items are only added by InitializeListBox, from DocumentColors.
            var color = (sender as ListBox).Items[e.Index] as ManagedColorData;
            e.DrawBackground();

            // Alpha is forced to 255, so the swatch is always drawn opaque.
            using (var brush = new SolidBrush(color.GetDotNetColor(255)))
            {
                e.Graphics.FillRectangle(brush, e.Bounds.Left + 5, e.Bounds.Top + 5, _colorBoxSize, _colorBoxSize);
            }

            using (var textBrush = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(GetColorDisplayString(color), documentColorsListBox.Font, textBrush, e.Bounds.Left + 22, e.Bounds.Top + 4);
            }
        }

        /// <summary>
        /// Rgb gives the formatted red, green and blue values; Hsl gives the HSL tooltip text.
        /// Either one becomes "name (values)" when a .NET color name is found for the RGB value.
        /// Lab uses Name, prefixed by FriendlyName in the same way; any other model yields an empty
        /// string.
        /// </summary>
        private string GetColorDisplayString(ManagedColorData managedColorData)
        {
            if (managedColorData == null)
            {
                return string.Empty;
            }

            var displayString = string.Empty;
            if (managedColorData.ColorModel == ManagedColorData.ColorModelType.ColorModelRGB)
            {
                displayString = string.Format(ColorUtility.ColorUtility.RGBFormatString, managedColorData.Red,
                    managedColorData.Green, managedColorData.Blue);

                var dotnetColorName = ColorUtility.ColorUtility.GetDotNetColorName(managedColorData.RGB);
                if (!string.IsNullOrWhiteSpace(dotnetColorName))
                {
                    displayString = $"{dotnetColorName} ({displayString})";
                }
            }
            else if (managedColorData.ColorModel == ManagedColorData.ColorModelType.ColorModelHSL)
            {
                displayString = ColorUtility.ColorUtility.GetHSLTooltipText(managedColorData.Hue,
                    managedColorData.Saturation, managedColorData.Lightness);

                var dotnetColorName = ColorUtility.ColorUtility.GetDotNetColorName(managedColorData.RGB);
                if (!string.IsNullOrWhiteSpace(dotnetColorName))
                {
                    displayString = $"{dotnetColorName} ({displayString})";
                }

            }
            else if (managedColorData.ColorModel == ManagedColorData.ColorModelType.ColorModelLab)
            {
                displayString = managedColorData.Name;

                if (!string.IsNullOrWhiteSpace(managedColorData.FriendlyName))
                {
                    displayString = $"{managedColorData.FriendlyName} ({displayString})";
                }
            }

            return displayString;
        }

        private void DocumentColorsListBoxSelectedValueChanged(object sender, EventArgs e)
        {
            // Selection changes made by SelectColorIfExists are ignored here, so only user clicks
            // raise DocumentColorSelected.
            if (_isUpdating)
            {
                return;
            }

            var list = sender as ListBox;
            // Clearing the selection leaves SelectedItem null, so no event is raised for it.
            if (list == null || list.SelectedItem == null)
            {
                return;
            }

            var managedColorData = list.SelectedItem as ManagedColorData;
            if (managedColorData == null)
            {
                return;
            }

            // The control has no idea how it is going to be used, so let some one else handle this color change event
            DocumentColorSelected?.Invoke(this, new ManagedColorChangedEventArgs(managedColorData));
        }

        /// <summary>
        /// Matching uses Equals; with duplicate entries, the first equal item is selected.
        /// </summary>
        private void SelectColorIfExists(ManagedColorData selectedColor)
        {
            // Set first because ClearSelected and SelectedIndex raise SelectedValueChanged while
            // this method is still running.
            _isUpdating = true;

            if (selectedColor == null || selectedColor.NoneOrAuto)
            {
                documentColorsListBox.ClearSelected();
                // Must also be reset on this early return, or every later user selection would be
                // ignored.
                _isUpdating = false;
                return;
            }

            foreach (ManagedColorData color in documentColorsListBox.Items)
            {
                if (color.Equals(selectedColor))
                {
                    documentColorsListBox.SelectedIndex = documentColorsListBox.Items.IndexOf(color);
                    break;
                }
            }

            _isUpdating = false;
        }

        #endregion

        #region Events

        public delegate void ColorChangedEventHandler(object sender, ManagedColorChangedEventArgs args);

        /// <summary>
        /// Let someone else know that a document color has been selected or changed.
        /// </summary>
        public event ColorChangedEventHandler DocumentColorSelected;

        #endregion

        #region Component designer generated code / Dispose method
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-column table with a 30-pixel caption row above a list box that fills the
        /// rest, and wires up the list box's draw and selection handlers.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            documentColorsCaption = new Label();
            documentColorsListBox = new ListBox();
            colorColumn = new ColumnHeader();
            colorNameColumn = new ColumnHeader();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(documentColorsCaption, 0, 0);
            tableLayoutPanel1.Controls.Add(documentColorsListBox, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(269, 271);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // documentColorsCaption
            // 
            documentColorsCaption.AutoSize = true;
            documentColorsCaption.Dock = DockStyle.Fill;
            documentColorsCaption.Location = new Point(10, 10);
            documentColorsCaption.Margin = new Padding(10, 10, 0, 0);
            documentColorsCaption.Name = "documentColorsCaption";
            documentColorsCaption.Size = new Size(249, 10);
            documentColorsCaption.TabIndex = 0;
            documentColorsCaption.Text = "Colors used in this document:";
            // 
            // documentColorsListBox
            // 
            documentColorsListBox.Dock = DockStyle.Fill;
            documentColorsListBox.Location = new Point(3, 33);
            documentColorsListBox.Name = "documentColorsListBox";
            documentColorsListBox.Size = new Size(263, 235);
            documentColorsListBox.TabIndex = 1;
            documentColorsListBox.Margin = new Padding(10, 5, 10, 10);
            documentColorsListBox.DrawMode = DrawMode.OwnerDrawFixed;
            documentColorsListBox.DrawItem += DocumentColorsListBoxDrawItem;
            documentColorsListBox.ItemHeight = 25;
            documentColorsListBox.SelectedValueChanged += DocumentColorsListBoxSelectedValueChanged;
            // 
            // DocumentColorPicker
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "DocumentColorPicker";
            Size = new Size(269, 271);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);

        }

        #endregion
    }
}
