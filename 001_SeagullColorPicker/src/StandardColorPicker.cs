using System.Drawing;
using System.Windows.Forms;
using static Seagull.ColorPicker.AdvancedColorPicker;
using Seagull.ColorUtility;
using System.ComponentModel;

namespace Seagull.ColorPicker
{
    /// <summary>
    /// A control that offers basic and advanced options for select any color, including swatches, RGB and HSL selctors, and an 
    /// eyedropper tool.
    /// </summary>
    internal class StandardColorPicker : UserControl
    {
        #region Fields

        /// <summary>
        /// Column 0 holds the hexagon (percent width), column 1 the separator and column 2 the
        /// advanced panel; basic mode collapses columns 1 and 2 to zero width.
        /// </summary>
        private bool _isAdvanced;

        private ManagedColorData _selectedColor;

        /// <summary>
        /// Sometimes the control needs to update the UI when the user isn't doing anything. This variable
        /// will alert relevant event handlers that this is the case.
        /// </summary>
        private bool _isUpdating;

        /// <summary>
        /// The UX defines that in Basic mode, the color selector's hexagon should fill the entire
        /// control (width instead of height usually). If when switching modes it the width of the 
        /// hexagon now will be smaller than it was (can happen because the AdvancedColorPicker has
        ///  a large amount of required width), use this member to store what the basic mode 
        /// color hexagon width was so far, and re-use it when needed.
        /// </summary>
        private float _basicModeHexagonColumnWidth;

        /// <summary>
        /// Width seen when the basic hexagon width was captured. A different width makes that
        /// capture stale, see ResetBasicHexagonColumnWidthIfNeeded.
        /// </summary>
        private float _lastClientRectangleWidth;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private ColorHexagon colorHexagon;
        private AdvancedColorPicker advancedColorPickerControl;
        private VerticalLineSeparator verticalLineSeparator;

        #endregion

        public StandardColorPicker()
        {
            InitializeComponent();
            // Goes through the setters so the hexagon and the column layout start in basic mode.
            // While the control is not visible the layout refresh returns early.
            SelectedColor = null;
            IsAdvanced = false;
        }
        
        #region Public Properties

        public bool IsAdvanced
        {
            get { return _isAdvanced; }
            set
            {
                _isAdvanced = value;
                RefreshUIForCurrentMode();
            }
        }

        public ManagedColorData SelectedColor
        {
            get { return _selectedColor; }

            set
            {
                // The hexagon and the advanced panel are updated while _isUpdating is set, so
                // their change events are not re-raised as StandardColorChanged.
                _isUpdating = true;
                _selectedColor = value;

                if (_selectedColor != null)
                {
                    // Update color in the swatch
                    if (SelectedColor.NoneOrAuto)
                    {
                        colorHexagon.ResetHexagon();
                    }
                    else
                    {
                        colorHexagon.SelectColorIfExistsInHexagon(_selectedColor.GetDotNetColor());
                    }

                    // Update the advanced color picker, if it exists.
                    if (advancedColorPickerControl != null)
                    {
                        advancedColorPickerControl.SetSelectedColor(_selectedColor);
                        colorHexagon.DisplayHslTooltip =
                            advancedColorPickerControl.SelectedColorModel == ColorSelectionModeEnum.HSL;
                    }
                }

                _isUpdating = false;
            }
        }

        /// <summary>
        /// Passes straight through to the advanced panel, which is created in InitializeComponent.
        /// </summary>
        public ManagedColorData CurentColorInUse
        {
            get { return advancedColorPickerControl.CurrentColor; }
            set { advancedColorPickerControl.CurrentColor = value; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// When Hexagon Color control displays in Basic mode, take it's total width as the standalone width
        /// In advance mode we will refer to this value and calculate our required width accordingly
        /// </summary>
        public void CaptureBasicHexagonColumnWidth()
        {
            // Reads the live pixel width of column 0, so it should be called while basic mode is
            // laid out.
            _basicModeHexagonColumnWidth = tableLayoutPanel1.GetColumnWidths()[0];
        }

        /// <summary>
        /// Hexagon column width is dependent on the size of the control. undertanding size of the control to decide
        /// whether recorded basic hexagon column width can still be used or not
        /// </summary>
        /// <param name="clientRectangleWidth"></param>
        public void SetLastClientRectangleWidth(float clientRectangleWidth)
        {
            _lastClientRectangleWidth = clientRectangleWidth;
        }

        /// <summary>
        /// Based on the change in client rectangle width, check if basic hexagon width is still valid and reset if
        /// required.
        /// </summary>
        /// <param name="clientRectangleWidth"></param>
        public void ResetBasicHexagonColumnWidthIfNeeded(float clientRectangleWidth)
        {
            // Zero marks "no captured width", which makes RefreshUIForCurrentMode fall back to the
            // fixed 220-pixel advanced column.
            if (_lastClientRectangleWidth != clientRectangleWidth)
            {
                _basicModeHexagonColumnWidth = 0f;
            }
        }
        
        /// <summary>
        /// Return the float percent of hexagon color swatch column in StdColorPicker control
        /// </summary>
        public float GetBasicColumnWidthPercent()
        {
            return tableLayoutPanel1.ColumnStyles[0].Width;
        }

        /// <summary>
        /// Return the float width of advance color picker control in StdColorPicker control
        /// </summary>
        public float GetAdvancedColumnWidth()
        {
            return tableLayoutPanel1.ColumnStyles[2].Width;
        }

        /// <summary>
        /// Change UI Proportions based on current mode.
        /// </summary>
        public void RefreshUIForCurrentMode()
        {
            // All the component business is shemozzled un-pretty business is unncessary if
            // control is not visible. Taking matter into our own hand.
            if (!Visible)
            {
                // Layout is skipped while hidden, so callers must call this again once the control
                // is shown.
                return;
            }

            // Swatch and advanced controls refresh
            advancedColorPickerControl.Visible = IsAdvanced;
            if (_isAdvanced)
            {
                int separatorWidth = 5;

                // Attempt to see if recorded hexagon width is viable in current basic mode
                if (_basicModeHexagonColumnWidth != 0f &&
                    _basicModeHexagonColumnWidth < (ClientRectangle.Width - separatorWidth))
                {
                    // Example: captured width 300, client width 505 gives 500 usable, 60% for the
                    // hexagon and 40% (200px) left over. Since 40 <= 60, the advanced column gets
                    // 200px and the hexagon keeps roughly its basic width. When the leftover is
                    // the larger part, 220px is used instead.
                    var percentOfWidth = (_basicModeHexagonColumnWidth / (ClientRectangle.Width - separatorWidth)) * 100;
                    var percentComplementOfCWidth = 100 - percentOfWidth;
                    var widthOfComplementInPx = (percentComplementOfCWidth / 100) * (ClientRectangle.Width - separatorWidth);

                    tableLayoutPanel1.ColumnStyles[0].SizeType = SizeType.Percent;
                    tableLayoutPanel1.ColumnStyles[0].Width = 100;
                    
                    // Adjust column widths if advanced is selected to adjust co-relation b/w advanced and basic
                    tableLayoutPanel1.ColumnStyles[2].SizeType = SizeType.Absolute;

                    // HexColorSelector (which was selected in basic mode) shouldn't shrink width during transition
                    // If column widths [hexColorSelector and advancedColorPickerControl] have already reached a ratio (possible in basic mode), stop adjusting
                    tableLayoutPanel1.ColumnStyles[2].Width = percentComplementOfCWidth <= percentOfWidth ? widthOfComplementInPx
                        : ColorPickerUtility.DefaultAdvancedPanelWidth;
                }
                else
                {
                    tableLayoutPanel1.ColumnStyles[0].SizeType = SizeType.Percent;
                    tableLayoutPanel1.ColumnStyles[0].Width = 100;
                    
                    // Adjust column widths if advanced is selected to adjust co-relation b/w advanced and basic
                    tableLayoutPanel1.ColumnStyles[2].SizeType = SizeType.Absolute;
                    tableLayoutPanel1.ColumnStyles[2].Width = ColorPickerUtility.DefaultAdvancedPanelWidth;
                }

                // Set in both advanced branches so the separator reappears after basic mode set it
                // to zero.
                tableLayoutPanel1.ColumnStyles[1].SizeType = SizeType.Absolute;
                tableLayoutPanel1.ColumnStyles[1].Width = separatorWidth;

                // Advanced control must get the color related and selector mode updated since
                // this mode was invisible.
                advancedColorPickerControl.SetSelectedColor(SelectedColor);
            }
            else
            {
                // Column 1: Hex color selector swatch
                tableLayoutPanel1.ColumnStyles[0].SizeType = SizeType.Percent;
                tableLayoutPanel1.ColumnStyles[0].Width = 100;

                // Column 2: Separator
                tableLayoutPanel1.ColumnStyles[1].SizeType = SizeType.Absolute;
                tableLayoutPanel1.ColumnStyles[1].Width = 0;

                // Column 3: Advanced Color Picker
                tableLayoutPanel1.ColumnStyles[2].SizeType = SizeType.Absolute;
                tableLayoutPanel1.ColumnStyles[2].Width = 0;
            }
        }

        #endregion

        #region Private methods

        private void ColorHexagon_ColorChanged(object sender, ColorChangedEventArgs args)
        {
            if (_isUpdating)
            {
                return;
            }

            // In HSL mode the color is converted to HSL so the model the user works in is kept;
            // otherwise the raw ARGB is used.
            var currentColorInt = colorHexagon.SelectedColor.ToArgb();
            bool isHslMode;
            if (IsAdvanced)
            {
                isHslMode = advancedColorPickerControl.SelectedColorModel == ColorSelectionModeEnum.HSL;
            }
            else
            {
                isHslMode = SelectedColor != null && SelectedColor.ColorModel == ManagedColorData.ColorModelType.ColorModelHSL;
            }

            double hue = 0, saturation = 0, lightness = 0;
            if (isHslMode)
            {
                // Gettin this raw anyway, in case the freedom to adjust colors in the basic mode was provided.
                ColorUtility.ColorUtility.ConvertRGBToHSL((uint) currentColorInt, out hue, out saturation, out lightness);
            }

            // With no current color a new object is created; otherwise the existing one is changed
            // in place. Assigning to SelectedColor here runs its setter, which sets _isUpdating
            // and syncs the hexagon and the panel.
            if (SelectedColor == null)
            {
                SelectedColor = isHslMode
                    ? ColorPickerUtility.CreateManagedColorDataFromHsl(hue, saturation, lightness)
                    : ColorPickerUtility.CreateManagedColorDataFromRgb((uint) currentColorInt);
            }
            else
            {
                if (isHslMode)
                {
                    SelectedColor.SetHSL(hue, saturation, lightness);
                }
                else if (SelectedColor.ColorModel != ManagedColorData.ColorModelType.ColorModelLab)
                {
                    // Nothing needs to be set if color model is Lab, since setting rgb in lab mode
                    // is not supported
                    SelectedColor.RGB = (uint)colorHexagon.SelectedColor.ToArgb();
                }
            }

            // In advanced mode the panel is shown, so it is synced here; the in-place change above
            // does not go through the SelectedColor setter.
            if (IsAdvanced)
            {
                advancedColorPickerControl.SetSelectedColor(SelectedColor);
            }

            StandardColorChanged?.Invoke(sender, new ManagedColorChangedEventArgs(SelectedColor));
        }

        private void AdvancedColorPicker_ColorChanged(object sender, ManagedColorChangedEventArgs args)
        {
            // The setter refreshes the hexagon under _isUpdating, so the hexagon's own
            // ColorChanged does not raise a second StandardColorChanged.
            SelectedColor = args.SelectedColor;
            StandardColorChanged?.Invoke(sender, new ManagedColorChangedEventArgs(SelectedColor));
        }

        private void AdvancedColorPickerColorModelChanged(object sender, ColorSelectionModeEnum args)
        {
            // Hexagon tooltips follow the model chosen in the advanced panel.
            colorHexagon.DisplayHslTooltip = args == ColorSelectionModeEnum.HSL;
        }

        #endregion

        #region Events

        public delegate void ColorChangedEventHandler(object sender, ManagedColorChangedEventArgs args);

        /// <summary>
        /// If a user has chosen a standard color, let the parent know.
        /// </summary>
        public event ColorChangedEventHandler StandardColorChanged;

        #endregion

        #region Component designer generated code
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var managedColordata = new ManagedColorData();
            tableLayoutPanel1 = new TableLayoutPanel();
            colorHexagon = new ColorHexagon();
            advancedColorPickerControl = new AdvancedColorPicker();
            verticalLineSeparator = new VerticalLineSeparator();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            tableLayoutPanel1.Controls.Add(colorHexagon, 0, 0);
            tableLayoutPanel1.Controls.Add(advancedColorPickerControl, 2, 0);
            tableLayoutPanel1.Controls.Add(verticalLineSeparator, 1, 0);
            tableLayoutPanel1.Margin = new Padding(0, 0, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(433, 298);
            tableLayoutPanel1.TabIndex = 0;

            // 
            // colorHexagon
            // 
            colorHexagon.Dock = DockStyle.Fill;
            colorHexagon.Location = new Point(3, 3);
            colorHexagon.Name = "colorHexagon";
            colorHexagon.Size = new Size(250, 292);
            colorHexagon.TabIndex = 3;
            colorHexagon.TabStop = true;
            colorHexagon.ColorChanged += ColorHexagon_ColorChanged;

            // 
            // advancedColorPickerControl
            // 
            advancedColorPickerControl.AutoSize = true;
            advancedColorPickerControl.CurrentColor = null;
            advancedColorPickerControl.Dock = DockStyle.Fill;
            advancedColorPickerControl.Location = new Point(264, 3);
            advancedColorPickerControl.Name = "advancedColorPickerControl";
            advancedColorPickerControl.Margin = new Padding(8, 13, 3, 3);
            managedColordata.NoneOrAuto = false;
            managedColordata.RGB = 0U;
            advancedColorPickerControl.SelectedColor = managedColordata;
            advancedColorPickerControl.Size = new Size(166, 292);
            advancedColorPickerControl.TabIndex = 5;
            advancedColorPickerControl.AdvancedColorChanged += AdvancedColorPicker_ColorChanged;
            advancedColorPickerControl.AdvancedColorModelChanged += AdvancedColorPickerColorModelChanged;

            // 
            // verticalLineSeparator
            // 
            verticalLineSeparator.AutoSize = true;
            verticalLineSeparator.Dock = DockStyle.Fill;
            verticalLineSeparator.Name = "verticalLineSeparator";
            verticalLineSeparator.TabIndex = 4;
            verticalLineSeparator.Margin = new Padding(0, 0, 0, 0);
            // 
            // StandardColorPicker
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "StandardColorPicker";
            Size = new Size(433, 298);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);

        }

        #endregion
    }
}
