using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Seagull.ColorPicker.Properties;
using Seagull.ColorUtility;

using Seagull.License;

namespace Seagull.ColorPicker
{
    public partial class ColorPickerControl : UserControl, IFeatureChecking
    {
        public delegate void ColorChangedEventHandler(object sender, ManagedColorChangedEventArgs args);
        public delegate void AdvancedModeChangedEventHandler(object sender, Boolean isAdvanced);
        public delegate void GradientHyperlinkClickedEventHandler(object sender);
        public delegate void DataSourceHyperlinkClickedEventHandler(object sender);
        public delegate void EyedropColorPickerInitiatedEventHandler(object sender);
        public delegate void CloseColorPickerEventHandler(object sender);
        public enum ColorSelectionOption
        {
            None,
            Auto,
            Hidden
        }

        private Seagull.ColorUtility.ManagedColorData _selectedColor;

        ///<summary>
        /// Property to expose our selected color value when the Style Editor dialog OK button is pressed
        /// Also used to synchronize our state when the GradientEditor dialog OK button is pressed
        ///</summary>
        public Seagull.ColorUtility.ManagedColorData SelectedColor
        {
            get { return _selectedColor; }
            // Null is let through the first branch, so the next line dereferences it and a null
            // assignment throws unless the callback is null; callers should pass a NoneOrAuto
            // color to clear the selection.
            internal set
            {
                // Set the state of the control
                // Allow NoneOrAuto color through to clear the current selection
                if ((value == null) ||
                    (!value.Equals(_selectedColor)))
                {
                    // Updating the color, fire an SelectedColorChanged event, if we
                    // have multiple color pickers open, they will want to be updated
                    // with the new color selection
                    this.CanHide = (this.ShowUnlicensedFeatureWarningCallback is null) || value.ColorModel != ManagedColorData.ColorModelType.CMS_None;
                    // FullPreview1 with the configured buttons asks the host whether the gated
                    // choice may apply; a false result leaves the selection unchanged and CanHide
                    // false.
                    if (this.CanHide || this.ShowUnlicensedFeatureWarningCallback((FeatureId)Feature.FullPreview1, this.UnlicensedFeatureWarningButtons, 0u))
                    {
                        // Set back to true after approval so the host knows the picker may close.
                        this.CanHide = true;
                        _selectedColor = value;
                        colorGrid.CurrentColorInUse = _selectedColor;

                        // The None/Auto toggle mirrors the new selection, so a NoneOrAuto color
                        // leaves it pressed.
                        colorOptionCheckBox.Checked = (_selectedColor != null &&
                            _selectedColor.NoneOrAuto == true);

                        if (SelectedColorChanged != null)
                        {

                            SelectedColorChanged(this, new ManagedColorChangedEventArgs(_selectedColor,
                                                                                        headerControl.SelectionMode));
                        }
                    }
                }
                else if (value.NoneOrAuto == true)
                {
                    // Clearing the color selection, so the current color is invalid
                    colorGrid.CurrentColorInUse = null;
                    if (SelectedColorChanged != null)
                    {
                        // The event carries the stored _selectedColor, which equals the value
                        // passed in.
                        SelectedColorChanged(this, new ManagedColorChangedEventArgs(_selectedColor,
                                                                                    headerControl.SelectionMode));
                    }
                }
                else if (value.Equals(_selectedColor) && CloseColorPickerControl != null)
                {
                    if (headerControl.SelectionMode == ColorPickerUtility.ColorSelectionMode.Pantone ||
                        (headerControl.SelectionMode == ColorPickerUtility.ColorSelectionMode.Document ||
                        (!IsAdvanced && headerControl.SelectionMode == ColorPickerUtility.ColorSelectionMode.Standard)))
                    {
                        CloseColorPickerControl(this);
                    }
                }
            }
        }

        /// <summary>
        /// We also need to know what contextual color is currently in use to present it in the color picker
        /// So the user can decide if the selection changes are worth keeping
        /// </summary>
        public Seagull.ColorUtility.ManagedColorData CurentColorInUse
        {
            get { return _currentColorInUse; }
            set
            {
                _currentColorInUse = value;
                // Pushed to each child picker so all of them mark the same color as currently in
                // use.
                standardColorPicker.CurentColorInUse = _currentColorInUse;
                customColorPicker.CurentColorInUse = _currentColorInUse;
                documentColorPicker.CurrentColorInUse = _currentColorInUse;
                pantoneColorPicker.CurrentColorInUse = _currentColorInUse;
                colorGrid.CurrentColorInUse = _currentColorInUse;
            }
        }

        /// <summary>
        /// Should we show the "Graident, Pattern or Texture..." hyper link
        /// </summary>
        public Boolean ShowGradientHyperLink
        {
            get { return _showGradientHyperLink; }
            set
            {
                _showGradientHyperLink = value;
                // Both links are hidden in Document and Pantone modes whatever the flag says;
                // SwitchColorSelectionMode re-applies this rule on each mode change.
                gradientLink.Visible = _showGradientHyperLink && headerControl.SelectionMode != ColorPickerUtility.ColorSelectionMode.Document && headerControl.SelectionMode != ColorPickerUtility.ColorSelectionMode.Pantone;
            }
        }

        /// <summary>
        /// Should we show the "Set via data source..." hyper link
        /// </summary>
        public Boolean ShowDataSourceHyperLink
        {
            get { return _showDataSourceHyperLink; }
            set
            {
                _showDataSourceHyperLink = value;
                dataSourceLink.Visible = _showDataSourceHyperLink && headerControl.SelectionMode != ColorPickerUtility.ColorSelectionMode.Document && headerControl.SelectionMode != ColorPickerUtility.ColorSelectionMode.Pantone;
            }
        }

        /// <summary>
        /// Should we show the Eye dropper control button
        /// </summary>
        public Boolean ShowEyedropColorPicker
        {
            get { return _showEyedropColorPicker; }
            set
            {
                _showEyedropColorPicker = value;
                eyeDropColorPickerButton.Visible = value;
                // Resizes the eyedropper column to match, so a hidden button leaves no empty gap.
                UpdateEyedropControl();
            }
        }

        //
        // Delegate for color changed events
        //
        public ColorChangedEventHandler SelectedColorChanged;
        public AdvancedModeChangedEventHandler AdvancedModeChanged;
        public GradientHyperlinkClickedEventHandler GradientHyperlinkClicked;
        public DataSourceHyperlinkClickedEventHandler DataSourceHyperlinkClicked;
        public EyedropColorPickerInitiatedEventHandler EyedropColorPickerInitiated;
        public CloseColorPickerEventHandler CloseColorPickerControl;

        /// <summary>
        /// Are we in advanced mode or not
        /// </summary>
        public Boolean IsAdvanced
        {
            // Advanced mode is owned by the header control; this control only reflects it.
            get { return headerControl.IsAdvanced; }
        }

        /// <summary>
        /// None/Auto option selection property
        /// </summary>
        public ColorSelectionOption ColorOption
        {
            get { return this._colorOption; }
            set
            {
                this._colorOption = value;
                // Caption, visibility and column width of the None/Auto toggle all follow this
                // value.
                UpdateColorOptionControl();
            }
        }

        /// <summary>
        /// Collection of document colors
        /// </summary>
        public List<Seagull.ColorUtility.ManagedColorData> DocumentColors
        {
            get { return documentColorPicker.DocumentColors; }
            set { documentColorPicker.DocumentColors = value; }
        }

        private Seagull.ColorUtility.ManagedColorData _currentColorInUse;
        private ColorSelectionOption _colorOption;
        private Boolean _showGradientHyperLink;
        private Boolean _showDataSourceHyperLink;
        private Boolean _showEyedropColorPicker = true;

        public bool CanHide { get; set; }

        public DelegateShowUnlicensedFeatureWarning ShowUnlicensedFeatureWarningCallback { get; set; }

        public uint UnlicensedFeatureWarningButtons { get; set; }

        /// <summary>
        /// Our main constructor
        /// </summary>
        public ColorPickerControl()
        {
            InitializeComponent();
            InitializeControls();
        }

        /// <summary>
        /// Constructor that allows setting the initial color
        /// </summary>
        /// <param name="initialColor">Intial color setting</param>
        public ColorPickerControl(Seagull.ColorUtility.ManagedColorData initialColor)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it writes into the child pickers created
            // there.
            SetInitialColor(initialColor);
            InitializeControls();
        }

        /// <summary>
        ///  Method to set the initial color repeatedly without creating a new control
        /// </summary>
        /// <param name="initialColor">Color to be the initial selection</param>
        public void SetInitialColor(Seagull.ColorUtility.ManagedColorData initialColor)
        {
            colorOptionCheckBox.Checked = (initialColor != null &&
                initialColor.NoneOrAuto == true);
            // Each picker gets its own copy so edits in one do not alter another's color or
            // _currentColorInUse.
            standardColorPicker.SelectedColor = new Seagull.ColorUtility.ManagedColorData(initialColor);
            customColorPicker.SelectedColor = new Seagull.ColorUtility.ManagedColorData(initialColor);
            pantoneColorPicker.ResetToDefaultMode();
            _currentColorInUse = new Seagull.ColorUtility.ManagedColorData(initialColor);

            standardColorPicker.CurentColorInUse = _currentColorInUse;
            customColorPicker.CurentColorInUse = _currentColorInUse;
            documentColorPicker.CurrentColorInUse = _currentColorInUse;
            pantoneColorPicker.CurrentColorInUse = _currentColorInUse;
            colorGrid.CurrentColorInUse = _currentColorInUse;
            // Selected and in-use colors start as the same object, so SelectedColor's equality
            // check treats the initial color as unchanged.
            _selectedColor = _currentColorInUse;

            // After clearing out the self color, update the latest recent colors
            LoadRecentColors();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // call invalidate for color grid to update its focus rectangle cue appropriately
            if (e.KeyCode == Keys.Tab && colorGrid.Focused)
            {
                colorGrid.Invalidate();
            }
        }

        // Handle changed color in the standard color picker
        private void StandardColorChanged(Object sender, ManagedColorChangedEventArgs args)
        {
            // The copy is built from the picker's own SelectedColor rather than args.
            SelectedColor = new Seagull.ColorUtility.ManagedColorData(standardColorPicker.SelectedColor);
        }

        // Handle changed color in the custom color picker
        private void CustomColorChanged(Object sender, ManagedColorChangedEventArgs args)
        {
            SelectedColor = new Seagull.ColorUtility.ManagedColorData(customColorPicker.SelectedColor);
        }

        // Handle changed color in the document color picker
        private void DocumentColorChanged(Object sender, ManagedColorChangedEventArgs args)
        {
            SelectedColor = new Seagull.ColorUtility.ManagedColorData(args.SelectedColor);
        }

        // Handle changed color in the PANTONE color picker
        private void PANTONEColorChanged(Object sender, ManagedColorChangedEventArgs args)
        {
            SelectedColor = new Seagull.ColorUtility.ManagedColorData(args.SelectedColor);
        }

        // Handle changed color in the recent color grid
        private void OnRecentColorSelected(Object sender, ManagedColorChangedEventArgs args)
        {
            // A click on an empty grid cell is ignored here.
            if (args != null && args.SelectedColor != null)
            {
                SelectedColor = new Seagull.ColorUtility.ManagedColorData(args.SelectedColor);
                // Standard and custom pickers are resynced so switching modes shows the recent
                // color just chosen.
                standardColorPicker.SelectedColor = new Seagull.ColorUtility.ManagedColorData(SelectedColor);
                customColorPicker.SelectedColor = new Seagull.ColorUtility.ManagedColorData(SelectedColor);
            }
        }

        private void HeaderControl_AdvancedModeChanged(Object sender, Boolean isAdvanced)
        {
            // If switching to basic mode, set the flag first so the layout method knows
            if (!isAdvanced)
            {
                standardColorPicker.IsAdvanced = isAdvanced;

                if (AdvancedModeChanged != null) AdvancedModeChanged(this, isAdvanced);
            }
            else
            {
                // Performing UI update before knowing its width makes the layout not nicely done
                // So the size information needs to be stored beforehand here
                standardColorPicker.CaptureBasicHexagonColumnWidth();

                // Advanced mode changed notification
                if (AdvancedModeChanged != null) AdvancedModeChanged(this, isAdvanced);

                // If switching to advanced mode, set the flag later so narrow basic column width is not used while changiong layout
                standardColorPicker.IsAdvanced = isAdvanced;
            }

            // Updating UI layout visibility and positions
            UpdateHyperLinkControls(isAdvanced);
        }

        private void GradientLink_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (GradientHyperlinkClicked != null) GradientHyperlinkClicked(this);
        }

        private void DataSourceLinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (DataSourceHyperlinkClicked != null) DataSourceHyperlinkClicked(this);
        }

        private void HeaderControl_SelectionModeChanged(Object sender, ColorPickerUtility.ColorSelectionMode selectionMode)
        {
            // Standard picker is hidden in the other modes, so it is handed the client width now
            // to compute a stable column width for when it returns.
            if (selectionMode != ColorPickerUtility.ColorSelectionMode.Standard)
            {
                // As standard color picker is not displayed at this time, we need to inform it of the width of the control so it can calculate stable column width to switch back in advanced mode
                standardColorPicker.SetLastClientRectangleWidth(ClientRectangle.Width);
            }
            else
            {
                // If control is shrinked from custom, pantone to standard, column width should not be the old wide value.  It should be updated immediately
                standardColorPicker.ResetBasicHexagonColumnWidthIfNeeded(ClientRectangle.Width);
            }

            SwitchColorSelectionMode(selectionMode);
            // Hyperlink column widths depend on the mode just switched to.
            UpdateHyperLinkControls(IsAdvanced);
        }

        private void SwitchColorSelectionMode(ColorPickerUtility.ColorSelectionMode selectionMode)
        {
            // Layout is suspended so the many visibility and row-size changes cause one relayout,
            // not one per change.
            outerTableLayoutPanel.SuspendLayout();

            standardColorPicker.Visible = (selectionMode == ColorPickerUtility.ColorSelectionMode.Standard);
            customColorPicker.Visible = (selectionMode == ColorPickerUtility.ColorSelectionMode.Custom);
            documentColorPicker.Visible = (selectionMode == ColorPickerUtility.ColorSelectionMode.Document);
            pantoneColorPicker.Visible = (selectionMode == ColorPickerUtility.ColorSelectionMode.Pantone);
            // Mono's TableLayoutPanel gives the shared cell (0, 2) to the first of the pages in Controls,
            // shown or not, and pushes the others into new rows: the page shown goes first.
            outerTableLayoutPanel.Controls.SetChildIndex(new Control[] { standardColorPicker, pantoneColorPicker, customColorPicker, documentColorPicker }[(int)selectionMode], 0);
            // Document mode hides the whole top strip: toggle, recent grid, separator and
            // eyedropper.
            this.colorOptionCheckBox.Visible = ColorOption != ColorSelectionOption.Hidden && selectionMode != ColorPickerUtility.ColorSelectionMode.Document;
            this.lineSeparator.Visible = selectionMode != ColorPickerUtility.ColorSelectionMode.Document;
            this.colorGrid.Visible = selectionMode != ColorPickerUtility.ColorSelectionMode.Document;
            this.eyeDropColorPickerButton.Visible = _showEyedropColorPicker && selectionMode != ColorPickerUtility.ColorSelectionMode.Document;
            // This uses the header's mode, not the selectionMode argument; both match when called
            // from the header's change event.
            gradientLink.Visible = _showGradientHyperLink && selectionMode != ColorPickerUtility.ColorSelectionMode.Document && headerControl.SelectionMode != ColorPickerUtility.ColorSelectionMode.Pantone;
            dataSourceLink.Visible = _showDataSourceHyperLink && selectionMode != ColorPickerUtility.ColorSelectionMode.Document && headerControl.SelectionMode != ColorPickerUtility.ColorSelectionMode.Pantone;
            // The separator goes only between the two links, which Pantone and Document modes
            // hide.
            verticalLineSeparator.Visible = selectionMode != ColorPickerUtility.ColorSelectionMode.Pantone && selectionMode != ColorPickerUtility.ColorSelectionMode.Document;

            UpdateLayoutForCurrentMode(selectionMode);

            outerTableLayoutPanel.ResumeLayout();

            // Only the visible standard picker is refreshed; a hidden one is handed the width when
            // the mode changes instead.
            if (standardColorPicker.Visible)
            {
                standardColorPicker.RefreshUIForCurrentMode();
            }

            // After switching mode to standard or custom, update selected color
            standardColorPicker.SelectedColor = new Seagull.ColorUtility.ManagedColorData(SelectedColor);
            customColorPicker.SelectedColor = new Seagull.ColorUtility.ManagedColorData(SelectedColor);
        }

        private void InitializeControls()
        {
            LoadRecentColors();

            this.gradientLink.Visible = ShowGradientHyperLink;
            headerControl.SelectionMode = ColorPickerUtility.ColorSelectionMode.Standard;
            UpdateHyperLinkControls(false);
            // Forces the initial Standard layout, which also sets row heights and child
            // visibility.
            SwitchColorSelectionMode(ColorPickerUtility.ColorSelectionMode.Standard);
            UpdateColorOptionControl();
            // Resets the licensing hooks that the host sets after construction; with no callback
            // every color applies without a check.
            this.ShowUnlicensedFeatureWarningCallback = null;
            this.UnlicensedFeatureWarningButtons = 0;
            this.CanHide = true;
        }

        private void LoadRecentColors()
        {
            colorGrid.RecentColors = RecentColors.GetColors();
        }

        private void UpdateHyperLinkControls(Boolean isAdvanced)
        {
            if (isAdvanced)
            {
                // Advanced mode: column 0 is a percentage and column 2 a fixed width, so in
                // Standard mode the data-source link aligns with the advanced picker column.
                hyperLinkTableLayoutPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                hyperLinkTableLayoutPanel.ColumnStyles[2].SizeType = SizeType.Absolute;

                if (headerControl.SelectionMode == ColorPickerUtility.ColorSelectionMode.Standard)
                {
                    hyperLinkTableLayoutPanel.ColumnStyles[0].Width = standardColorPicker.GetBasicColumnWidthPercent();
                    hyperLinkTableLayoutPanel.ColumnStyles[2].Width = standardColorPicker.GetAdvancedColumnWidth();
                }
                else
                {
                    // Outside Standard mode there is no basic/advanced split, so a fixed 220-pixel
                    // right column is used.
                    hyperLinkTableLayoutPanel.ColumnStyles[0].Width = 100.0f;
                    hyperLinkTableLayoutPanel.ColumnStyles[2].Width = ColorPickerUtility.DefaultAdvancedPanelWidth;
                }

                hyperLinkTableLayoutPanel.ColumnStyles[1].SizeType = SizeType.Absolute;
                hyperLinkTableLayoutPanel.ColumnStyles[1].Width = 5;
            }
            else
            {
                // Basic mode gives column 0 the full width and collapses the separator and
                // data-source columns to 0.
                hyperLinkTableLayoutPanel.ColumnStyles[0].SizeType = SizeType.Percent;
                hyperLinkTableLayoutPanel.ColumnStyles[0].Width = 100.0f;
                hyperLinkTableLayoutPanel.ColumnStyles[1].SizeType = SizeType.Absolute;
                hyperLinkTableLayoutPanel.ColumnStyles[1].Width = 0;
                hyperLinkTableLayoutPanel.ColumnStyles[2].SizeType = SizeType.Absolute;
                hyperLinkTableLayoutPanel.ColumnStyles[2].Width = 0;
            }
        }

        private void UpdateLayoutForCurrentMode(ColorPickerUtility.ColorSelectionMode selectionMode)
        {
            if (selectionMode == ColorPickerUtility.ColorSelectionMode.Document)
            {
                // Document mode collapses top strip, separator and hyperlink rows to 0 so the
                // document list fills the whole height.
                this.outerTableLayoutPanel.RowStyles[0].SizeType = SizeType.Absolute;
                this.outerTableLayoutPanel.RowStyles[0].Height = 0;

                this.outerTableLayoutPanel.RowStyles[1].SizeType = SizeType.Absolute;
                this.outerTableLayoutPanel.RowStyles[1].Height = 0;

                this.outerTableLayoutPanel.RowStyles[2].SizeType = SizeType.Percent;
                this.outerTableLayoutPanel.RowStyles[2].Height = 100;

                this.outerTableLayoutPanel.RowStyles[3].SizeType = SizeType.Absolute;
                this.outerTableLayoutPanel.RowStyles[3].Height = 0;
            }
            else
            {
                this.outerTableLayoutPanel.RowStyles[0].SizeType = SizeType.Absolute;
                // 40 and 2 match the designer heights of the top strip and separator.
                this.outerTableLayoutPanel.RowStyles[0].Height = 40;

                this.outerTableLayoutPanel.RowStyles[1].SizeType = SizeType.Absolute;
                this.outerTableLayoutPanel.RowStyles[1].Height = 2;

                this.outerTableLayoutPanel.RowStyles[2].SizeType = SizeType.Percent;
                this.outerTableLayoutPanel.RowStyles[2].Height = 100;

                this.outerTableLayoutPanel.RowStyles[3].SizeType = SizeType.Absolute;
                if (selectionMode == ColorPickerUtility.ColorSelectionMode.Pantone)
                {
                    // Pantone mode shows no links, so the hyperlink row collapses to 0; other
                    // modes keep it 15 high.
                    this.outerTableLayoutPanel.RowStyles[3].Height = 0;
                }
                else
                {
                    this.outerTableLayoutPanel.RowStyles[3].Height = 15;
                }
            }
        }

        private void UpdateColorOptionControl()
        {
            colorOptionCheckBox.Visible = ColorOption != ColorSelectionOption.Hidden;
            if (ColorOption == ColorSelectionOption.Auto)
            {
                // Hidden leaves the text unchanged; only visibility and width change.
                colorOptionCheckBox.Text = Resources.AutoCaption;
            }
            else if (ColorOption == ColorSelectionOption.None)
            {
                colorOptionCheckBox.Text = Resources.NoneCaption;
            }

            if (ColorOption == ColorSelectionOption.Hidden)
            {
                // Width 0 collapses the toggle column so the recent grid takes the space.
                innerTableLayoutPanel1.ColumnStyles[0].Width = 0.0f;
            }
            else
            {
                innerTableLayoutPanel1.ColumnStyles[0].Width = 75.0f;
            }
        }

        private void UpdateEyedropControl()
        {
            if (!_showEyedropColorPicker)
            {
                innerTableLayoutPanel1.ColumnStyles[2].Width = 0.0f;
            }
            else
            {
                // 38 matches the designer width of the eyedropper column.
                innerTableLayoutPanel1.ColumnStyles[2].Width = 38.0f;
            }
        }

        private void ColorOptionCheckBox_Clicked(object sender, EventArgs e)
        {
            // The click always asks for None/Auto; the setter keeps the toggle pressed while that
            // color is selected.
            ManagedColorData color = new Seagull.ColorUtility.ManagedColorData();
            color.NoneOrAuto = true;
            SelectedColor = color;
            // The toggle checked or unchecked itself on the click: it shows the selection again, also
            // when the licence callback refused the color.
            colorOptionCheckBox.Checked = _selectedColor != null && _selectedColor.NoneOrAuto;
        }

        private void EyeDropColorPickerButtonClicked(object sender, EventArgs e)
        {
            if (EyedropColorPickerInitiated != null) EyedropColorPickerInitiated(this);
        }
    }
}
