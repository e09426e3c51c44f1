using System.Drawing;
using System.Windows.Forms;
using Seagull.ColorPicker.Properties;
using Seagull.ColorUtility;
using CP = Seagull.ColorPicker.ColorPickerUtility;

namespace Seagull.ColorPicker
{
    /// <summary>
    /// The Custom tab: one slider for each of red, green, blue, hue, saturation and lightness, and the
    /// New and Current preview. Moving a slider moves the other five to the colour it made, which becomes
    /// the SelectedColor (an RGB colour) and raises CustomColorChanged.
    /// </summary>
    internal class CustomColorPicker : UserControl
    {
        #region Fields

        private ManagedColorData _selectedColor;
        private ManagedColorData _currentColorInUse;

        private TableLayoutPanel tableLayoutPanel1;
        private ColorSliderHorizontal[] sliders;
        private Label labelNew;
        private Label labelCurrent;

        #endregion

        public CustomColorPicker()
        {
            InitializeComponent();
        }

        #region Events

        public delegate void ColorChangedEventHandler(object sender, ManagedColorChangedEventArgs args);

        /// <summary>
        /// The user moved a slider; the event carries the new SelectedColor.
        /// </summary>
        public event ColorChangedEventHandler CustomColorChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Setting it moves the sliders to the colour (None/Auto and null to black) and raises no event.
        /// </summary>
        public ManagedColorData SelectedColor
        {
            get { return _selectedColor; }
            set
            {
                _selectedColor = value;
                var color = GetPreviewColor(_selectedColor);
                foreach (var slider in sliders)
                {
                    slider.ColorRGB = color;
                }

                labelNew.BackColor = color;
            }
        }

        /// <summary>
        /// The colour in use, shown as Current.
        /// </summary>
        public ManagedColorData CurentColorInUse
        {
            get { return _currentColorInUse; }
            set
            {
                _currentColorInUse = value;
                labelCurrent.BackColor = GetPreviewColor(_currentColorInUse);
            }
        }

        #endregion

        #region Private methods

        private static Color GetPreviewColor(ManagedColorData color)
        {
            return color != null && !color.NoneOrAuto ? color.GetDotNetColor(255) : Color.Black;
        }

        private void Slider_ColorChanged(object sender, ColorChangedEventArgs args)
        {
            // Between the hue, saturation and lightness sliders the HSL form is passed on as it is, so a
            // hue is kept where the RGB value would lose it (a grey).
            var moved = (ColorSliderHorizontal)sender;
            foreach (var slider in sliders)
            {
                if (slider == moved)
                {
                    continue;
                }

                if (moved.ColorMode >= CP.ColorSliderColorMode.Hue && slider.ColorMode >= CP.ColorSliderColorMode.Hue)
                {
                    slider.ColorHSL = moved.ColorHSL;
                }
                else
                {
                    slider.ColorRGB = moved.ColorRGB;
                }
            }

            _selectedColor = CP.CreateManagedColorDataFromRgb((uint)args.SelectedColor.ToArgb());
            labelNew.BackColor = args.SelectedColor;
            CustomColorChanged?.Invoke(this, new ManagedColorChangedEventArgs(_selectedColor));
        }

        #endregion

        #region Component designer generated code

        private void InitializeComponent()
        {
            string[] captions = { Resources.RedCaption, Resources.GreenCaption, Resources.BlueCaption,
                Resources.HueCaption, Resources.SaturationCaption, Resources.LightnessCaption };
            tableLayoutPanel1 = new TableLayoutPanel();
            sliders = new ColorSliderHorizontal[captions.Length];
            labelNew = new Label();
            labelCurrent = new Label();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1: a caption and a slider a row, the preview in the last row
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = captions.Length + 2;
            for (int i = 0; i < captions.Length; i++)
            {
                var label = new Label { AutoSize = true, Text = captions[i], UseMnemonic = true, Margin = new Padding(8, 11, 3, 0) };
                sliders[i] = new ColorSliderHorizontal { ColorMode = (CP.ColorSliderColorMode)i, Dock = DockStyle.Fill, Name = "slider" + i, TabIndex = i };
                sliders[i].ColorChanged += Slider_ColorChanged;
                tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
                tableLayoutPanel1.Controls.Add(label, 0, i);
                tableLayoutPanel1.Controls.Add(sliders[i], 1, i);
            }

            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            tableLayoutPanel1.Controls.Add(new Label { AutoSize = true, Text = "New", Margin = new Padding(8, 12, 3, 0) }, 0, captions.Length);
            tableLayoutPanel1.Controls.Add(labelNew, 1, captions.Length);
            tableLayoutPanel1.Controls.Add(new Label { AutoSize = true, Text = "Current", Margin = new Padding(8, 12, 3, 0) }, 0, captions.Length + 1);
            tableLayoutPanel1.Controls.Add(labelCurrent, 1, captions.Length + 1);
            // 
            // labelNew, labelCurrent
            // 
            labelNew.BorderStyle = BorderStyle.FixedSingle;
            labelNew.Margin = new Padding(4, 8, 3, 0);
            labelNew.Size = new Size(57, 28);
            labelCurrent.BorderStyle = BorderStyle.FixedSingle;
            labelCurrent.Margin = new Padding(4, 4, 3, 0);
            labelCurrent.Size = new Size(57, 28);
            // 
            // CustomColorPicker
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "CustomColorPicker";
            Size = new Size(274, 307);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
