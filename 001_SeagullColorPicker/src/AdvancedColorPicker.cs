/*
 * A Windows Forms control for editing one colour. It has three numeric fields, a hex box, an
 * RGB/HSL model combo box, and two swatches: "new" for the edited colour and "current" for a
 * reference colour. An edit in a field or the hex box flows through UpdateSelectedColor, which
 * builds or changes SelectedColor in place, repaints the new swatch and raises
 * AdvancedColorChanged. The hex box is then rewritten from the fields. While a handler writes into
 * the other controls, it sets the shared _isUpdating flag, so the change events this causes return
 * early instead of recursing. Callers load a colour with SetSelectedColor, while setting
 * CurrentColor only repaints the reference swatch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Seagull.ColorPicker.Properties;
using Seagull.ColorUtility;

namespace Seagull.ColorPicker
{
    /// <summary>
    /// The three numeric fields mean red, green and blue while combo index 0 is selected, and hue,
    /// saturation and lightness while index 1 is selected.
    /// </summary>
    class AdvancedColorPicker : UserControl
    {
        #region Internals

        /// <summary>
        /// Set while code writes into the fields, combo box or hex box, so the ValueChanged,
        /// TextChanged and SelectedIndexChanged handlers return at once and do not feed back into
        /// each other.
        /// </summary>
        private bool _isUpdating;

        /// <summary>
        /// The colour being edited; when it is not null, edits change this instance in place rather
        /// than replacing it.
        /// </summary>
        private ManagedColorData _selectedColor;
        /// <summary>
        /// Used only to paint the reference swatch; the fields never write to it.
        /// </summary>
        private ManagedColorData _currentColor;

        public delegate void ColorChangedEventHandler(object sender, ManagedColorChangedEventArgs args);

        /// <summary>
        /// The second argument is the newly chosen model itself, not an EventArgs object.
        /// </summary>
        public delegate void ColorModelChangedEventHandler(object sender, ColorSelectionModeEnum args);

        /// <summary>
        /// ColorChanged event handler
        /// </summary>
        public event ColorChangedEventHandler AdvancedColorChanged;

        /// <summary>
        /// Raised on every user model change, after AdvancedColorChanged when that event fires too.
        /// </summary>
        public event ColorModelChangedEventHandler AdvancedColorModelChanged;

        public ManagedColorData SelectedColor
        {
            get { return _selectedColor; }
            set
            {
                // Only a different instance triggers a repaint, so in-place changes to the colour
                // need an explicit UpdateNewColor call, as UpdateSelectedColor makes.
                if (!ReferenceEquals(_selectedColor, value))
                {
                    _selectedColor = value;
                    UpdateNewColor();
                }
            }
        }

        /// <summary>
        /// Returns a value indicating whether HSL or RGB color model is selected in ColorModel ComboBox.
        /// </summary>
        public ColorSelectionModeEnum SelectedColorModel => (ColorSelectionModeEnum)colorModelComboBox.SelectedIndex;

        public ManagedColorData CurrentColor
        {
            get { return _currentColor; }
            set
            {
                if (!ReferenceEquals(_currentColor, value))
                {
                    _currentColor = value;
                    UpdateCurrentColor();
                }
            }
        }

        /// <summary>
        /// The member order must match the combo box items (0 = RGB, 1 = HSL), because
        /// SelectedColorModel casts the selected index straight to this enum.
        /// </summary>
        public enum ColorSelectionModeEnum
        {
            RGB,
            HSL
        }

        #endregion

        #region Constructor

        /// <summary>
        /// AdvancedColorPicker default constructor
        /// </summary>
        public AdvancedColorPicker()
        {
            InitializeComponent(); // required by Windows Forms Designer

            // _selectedColor is already null here, so the setter's reference check skips the
            // repaint and the swatch keeps its designer colour.
            SelectedColor = null;
            // Moving from no selection to index 0 runs ColorModelComboBox_SelectedIndexChanged;
            // with no colour it only raises the model event.
            colorModelComboBox.SelectedIndex = 0;
            UpdateControlsForColorModel();
        }

        #endregion

        #region Event Handlers

        public void SetSelectedColor(ManagedColorData color)
        {
            // Held for the whole method, so none of the writes below raise AdvancedColorChanged or
            // AdvancedColorModelChanged.
            _isUpdating = true;
            // Fields start at zero, so a null colour, or one whose values are not copied in, shows
            // 0,0,0 rather than values left over from earlier.
            RHUpDown.Value = 0;
            GSUpDown.Value = 0;
            BLUpDown.Value = 0;
            // A null colour, or any model other than HSL, shows in RGB mode.
            colorModelComboBox.SelectedIndex = (color != null && color.ColorModel == ManagedColorData.ColorModelType.ColorModelHSL) ? 1 : 0;
            UpdateControlsForColorModel();
            // The setter may paint the swatch before the fields are filled; the UpdateNewColor
            // call below repaints it from the final values.
            SelectedColor = color;

            if ((color != null) && (color.NoneOrAuto))
            {
                // None/auto colours have no components to show: the control goes back to RGB with
                // zeros, and the colour object is left unchanged.
                ResetToNoneOrAuto();
            }
            else
            {
                UpdateRGBValuesFromSelectedColor();
                UpdateColorHexValue();
                UpdateNewColor();
            }
            _isUpdating = false;
        }

        private void ColorModelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores index changes made in code by SetSelectedColor or ResetToNoneOrAuto, which
            // hold the flag.
            if (_isUpdating) return;
            _isUpdating = true;
            UpdateControlsForColorModel();
            // Ranges must change before the values are refilled, or values from the new model
            // could be clamped to the old limits.
            UpdateRGBValuesFromSelectedColor();
            UpdateColorHexValue();
            // Cleared before SelectedColor is replaced; the setter only repaints and does not
            // write to the fields.
            _isUpdating = false;

            // When the model switches, the colour is rebuilt from the values now shown, so
            // SelectedColor takes on the newly chosen model. Colours with no model (CMS_None) are
            // left as they are, and only the model event is raised for them.
            if ((SelectedColor != null) && (SelectedColor.ColorModel != ManagedColorData.ColorModelType.CMS_None))
            {
                if (colorModelComboBox.SelectedIndex == 0)
                {
                    // A new instance is built from the values now shown, so the colour's model
                    // follows the combo box and the setter repaints the swatch.
                    SelectedColor = ColorPickerUtility.CreateManagedColorDataFromRgb(GetRGBValue());
                }
                else
                {
                    SelectedColor = ColorPickerUtility.CreateManagedColorDataFromHsl(((double)RHUpDown.Value), ((double)GSUpDown.Value), ((double)BLUpDown.Value));
                }
                if (AdvancedColorChanged != null)
                    AdvancedColorChanged(this, new ManagedColorChangedEventArgs(SelectedColor));
            }

            if (AdvancedColorModelChanged != null)
                AdvancedColorModelChanged(this, SelectedColorModel);
        }

        /// <summary>
        /// Updates all controls in AdvancedColorPicker depending on selected color model (RGB or HSL).
        /// </summary>
        private void UpdateControlsForColorModel()
        {
            // RGB fields take whole numbers 0..255. In HSL mode, hue takes 0..360 and saturation
            // and lightness take 0..100, each with two decimals. Setting a lower Maximum clamps
            // the current value, so a hue of 300 becomes 255 the moment RGB limits are applied.
            if (colorModelComboBox.SelectedIndex == 0)
            {
                RedHueLabel.Text = Resources.RedCaption;
                GreenSaturationLabel.Text = Resources.GreenCaption;
                BlueLightnessLabel.Text = Resources.BlueCaption;
                RHUpDown.Minimum = 0; RHUpDown.Maximum = 255; RHUpDown.DecimalPlaces = 0;
                GSUpDown.Minimum = 0; GSUpDown.Maximum = 255; GSUpDown.DecimalPlaces = 0;
                BLUpDown.Minimum = 0; BLUpDown.Maximum = 255; BLUpDown.DecimalPlaces = 0;
            }
            else
            {
                const int decimalPlaces = 2;
                RedHueLabel.Text = Resources.HueCaption;
                GreenSaturationLabel.Text = Resources.SaturationCaption;
                BlueLightnessLabel.Text = Resources.LightnessCaption;
                RHUpDown.Minimum = 0; RHUpDown.Maximum = 360; RHUpDown.DecimalPlaces = decimalPlaces;
                GSUpDown.Minimum = 0; GSUpDown.Maximum = 100; GSUpDown.DecimalPlaces = decimalPlaces;
                BLUpDown.Minimum = 0; BLUpDown.Maximum = 100; BLUpDown.DecimalPlaces = decimalPlaces;
            }
        }

        /// <summary>
        /// The three field handlers are identical, so any one field edit rebuilds the whole colour
        /// from all three fields.
        /// </summary>
        private void RHUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_isUpdating) return;
            _isUpdating = true;
            UpdateSelectedColor();
            // Written while the flag is still set, so HexTextBox_TextChanged ignores the resulting
            // text change.
            UpdateColorHexValue();
            _isUpdating = false;
        }

        private void GSUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_isUpdating) return;
            _isUpdating = true;
            UpdateSelectedColor();
            UpdateColorHexValue();
            _isUpdating = false;
        }

        private void BLUpDown_ValueChanged(object sender, EventArgs e)
        {
            if (_isUpdating) return;
            _isUpdating = true;
            UpdateSelectedColor();
            UpdateColorHexValue();
            _isUpdating = false;
        }

        /// <summary>
        /// Updates the SelectedColor based on the input from the UpDown fields.
        /// </summary>
        private void UpdateSelectedColor()
        {
            if (colorModelComboBox.SelectedIndex == 0) // RGB
            {
                var RGB = GetRGBValue();
                // A null colour gets a new instance, and the setter repaints it; otherwise the
                // existing instance is changed and keeps its reference.
                if (SelectedColor == null)
                {
                    SelectedColor = ColorPickerUtility.CreateManagedColorDataFromRgb(RGB);
                }
                else
                {
                    SelectedColor.RGB = RGB;
                }
            }
            else // HSL
            {
                var H = (double)RHUpDown.Value;
                var S = (double)GSUpDown.Value;
                var L = (double)BLUpDown.Value;
                if (SelectedColor == null)
                {
                    SelectedColor = ColorPickerUtility.CreateManagedColorDataFromHsl(H, S, L);
                }
                else
                {
                    SelectedColor.SetHSL(H, S, L);
                }
            }

            // Needed because changing the colour in place does not pass through the SelectedColor
            // setter's repaint.
            UpdateNewColor();

            // The event carries the same instance that the control keeps editing.
            if (AdvancedColorChanged != null)
                AdvancedColorChanged(this, new ManagedColorChangedEventArgs(SelectedColor));
        }

        /// <summary>
        /// Updates the values in UpDown fields depending on the SelectedColor.
        /// </summary>
        private void UpdateRGBValuesFromSelectedColor()
        {
            // With a null colour the fields keep whatever they hold.
            if (SelectedColor != null)
            {
                if (colorModelComboBox.SelectedIndex == 0) // RGB
                {
                    if (!SelectedColor.NoneOrAuto)
                    {
                        RHUpDown.Value = SelectedColor.Red;
                        GSUpDown.Value = SelectedColor.Green;
                        BLUpDown.Value = SelectedColor.Blue;
                    }
                }
                else // HSL
                {
                    // Models other than HSL and RGB, such as CMS_None, leave the fields unchanged
                    // in HSL mode.
                    if (SelectedColor.ColorModel == ManagedColorData.ColorModelType.ColorModelHSL) // We already have H, S and L values.
                    {
                        // Stored HSL values are shown as they are, with no trip through RGB that
                        // could shift them.
                        SelectedColor.GetHSL(out var H, out var S, out var L);
                        RHUpDown.Value = (decimal)H;
                        GSUpDown.Value = (decimal)S;
                        BLUpDown.Value = (decimal)L;
                    }
                    else if (SelectedColor.ColorModel == ManagedColorData.ColorModelType.ColorModelRGB) // we have to convert RGB -> HSL
                    {
                        ColorUtility.ColorUtility.ConvertRGBToHSL(SelectedColor.RGB, out var H, out var S, out var L);
                        RHUpDown.Value = (decimal)H;
                        GSUpDown.Value = (decimal)S;
                        BLUpDown.Value = (decimal)L;
                    }
                }
            }
        }

        /// <summary>
        /// The hex text always comes from the values displayed, not from SelectedColor; in HSL mode
        /// they are converted to RGB first.
        /// </summary>
        private void UpdateColorHexValue()
        {
            if (colorModelComboBox.SelectedIndex == 0)
            {
                hexTextBox.Text = ColorPickerUtility.ConvertRGBToHexString((byte)RHUpDown.Value, (byte)GSUpDown.Value,
                    (byte)BLUpDown.Value);
            }
            else
            {
                ColorUtility.ColorUtility.ConvertHSLToRGB((double)RHUpDown.Value, (double)GSUpDown.Value, (double)BLUpDown.Value,
                    out var R, out var G, out var B);
                hexTextBox.Text = ColorPickerUtility.ConvertRGBToHexString(R, G, B);
            }
        }

        private void HexTextBox_TextChanged(object sender, EventArgs e)
        {
            if (_isUpdating) return;
            // Text shorter than six characters is taken as still being typed and does not change
            // the colour.
            if (hexTextBox.Text.Length < 6) return;
            _isUpdating = true;
            // Order matters: the fields are filled from the hex first, then UpdateSelectedColor
            // reads them. UpdateColorHexValue is not called, so the text being typed is not
            // rewritten.
            UpdateRGBValuesFromHex();
            UpdateSelectedColor();
            _isUpdating = false;
        }

        private void UpdateRGBValuesFromHex()
        {
            // If the text does not parse, the fields keep their values, and the caller still
            // rebuilds the colour from them and raises AdvancedColorChanged.
            if (ColorPickerUtility.ConvertHexStringToRGB(hexTextBox.Text, out uint R, out uint G, out uint B))
            {
                if (colorModelComboBox.SelectedIndex == 0) // RGB 
                {
                    RHUpDown.Value = R;
                    GSUpDown.Value = G;
                    BLUpDown.Value = B;
                }
                else // HSL
                {
                    // Packs the bytes as 0xRRGGBB, the same layout GetRGBValue produces.
                    ColorUtility.ColorUtility.ConvertRGBToHSL(R << 16 | G << 8 | B, out var H, out var S,
                        out var L);
                    RHUpDown.Value = (decimal)H;
                    GSUpDown.Value = (decimal)S;
                    BLUpDown.Value = (decimal)L;
                }
            }
        }

        /// <summary>
        /// Updates the New Color Picturebox based on the SelectedColor.
        /// </summary>
        private void UpdateNewColor()
        {
            // The new swatch is painted from the field values rather than the colour object; a
            // null or none/auto colour shows black.
            if (SelectedColor != null)
            {
                if (SelectedColor.NoneOrAuto)
                {
                    labelNew.BackColor = Color.Black;
                }
                else
                {
                    Byte R;
                    Byte G;
                    Byte B;

                    if (colorModelComboBox.SelectedIndex == 0) // RGB
                    {
                        R = (Byte)RHUpDown.Value;
                        G = (Byte)GSUpDown.Value;
                        B = (Byte)BLUpDown.Value;
                    }
                    else
                    {
                        ColorUtility.ColorUtility.ConvertHSLToRGB((double)RHUpDown.Value, (double)GSUpDown.Value,
                            (double)BLUpDown.Value, out R, out G, out B);
                    }
                    labelNew.BackColor = Color.FromArgb(255, R, G, B);
                }
            }
            else
            {
                labelNew.BackColor = Color.Black;
            }
        }

        /// <summary>
        /// Updates the Static Color Picturebox based on the CurrentColor.
        /// </summary>
        private void UpdateCurrentColor()
        {
            if ((CurrentColor != null) && !CurrentColor.NoneOrAuto)
            {
                // Alpha is forced to 0xff so the swatch is always opaque.
                labelCurrent.BackColor = CurrentColor.GetDotNetColor(0xff);
                return;
            }
            labelCurrent.BackColor = Color.Black;
        }

        /// <summary>
        /// Packs the three RGB fields into one 0xRRGGBB value. For example, 255, 128, 0 gives
        /// 0xFF0000 | 0x8000 | 0x00 = 0xFF8000. The casts assume RGB mode, where each field is a
        /// whole number from 0 to 255.
        /// </summary>
        private uint GetRGBValue()
        {
            var RValue = (uint)RHUpDown.Value;
            var GValue = (uint)GSUpDown.Value;
            var BValue = (uint)BLUpDown.Value;
            return RValue << 16 | GValue << 8 | BValue;
        }

        /// <summary>
        /// Sets the ColorModelComboBox and all of the UpDown fields to zero.
        /// </summary>
        private void ResetToNoneOrAuto()
        {
            // SetSelectedColor holds _isUpdating when it calls this, so the index change does not
            // run the model handler.
            colorModelComboBox.SelectedIndex = 0;
            UpdateControlsForColorModel();
            RHUpDown.Value = 0; GSUpDown.Value = 0; BLUpDown.Value = 0;
            UpdateColorHexValue();
        }

        /// <summary>
        /// Selects all text on entry so typing replaces the value instead of appending to it.
        /// </summary>
        private void BLUpDownEnter(object sender, EventArgs e)
        {
            BLUpDown.Select(0, BLUpDown.Text.Length);
        }

        private void RHUpDownEnter(object sender, EventArgs e)
        {
            RHUpDown.Select(0, RHUpDown.Text.Length);
        }

        private void GSUpDownEnter(object sender, EventArgs e)
        {
            GSUpDown.Select(0, GSUpDown.Text.Length);
        }

        #endregion

        #region GUI Generated

        /// <summary>
        /// Container for designer-created components, disposed in Dispose when not null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label colorModelLabel;
        private System.Windows.Forms.Label RedHueLabel;
        private System.Windows.Forms.Label GreenSaturationLabel;
        private System.Windows.Forms.Label BlueLightnessLabel;
        private System.Windows.Forms.Label HexLabel;
        private System.Windows.Forms.ComboBox colorModelComboBox;
        private NumericUpDownExtended RHUpDown;
        private NumericUpDownExtended GSUpDown;
        private NumericUpDownExtended BLUpDown;
        private HexTextBox hexTextBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label CurrentLabel;
        private System.Windows.Forms.Label NewLabel;
        private System.Windows.Forms.Label labelCurrent;
        private System.Windows.Forms.Label labelNew;
        private Panel panel2;

        /// <summary>
        /// Frees the designer container only on an explicit dispose, then lets the base control
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.colorModelLabel = new System.Windows.Forms.Label();
            this.RedHueLabel = new System.Windows.Forms.Label();
            this.GreenSaturationLabel = new System.Windows.Forms.Label();
            this.BlueLightnessLabel = new System.Windows.Forms.Label();
            this.HexLabel = new System.Windows.Forms.Label();
            this.colorModelComboBox = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.hexTextBox = new Seagull.ColorPicker.HexTextBox();
            this.BLUpDown = new Seagull.ColorPicker.NumericUpDownExtended();
            this.GSUpDown = new Seagull.ColorPicker.NumericUpDownExtended();
            this.RHUpDown = new Seagull.ColorPicker.NumericUpDownExtended();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CurrentLabel = new System.Windows.Forms.Label();
            this.NewLabel = new System.Windows.Forms.Label();
            this.labelCurrent = new System.Windows.Forms.Label();
            this.labelNew = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BLUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RHUpDown)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colorModelLabel
            // 
            this.colorModelLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.colorModelLabel.Location = new System.Drawing.Point(3, 5);
            this.colorModelLabel.Margin = new System.Windows.Forms.Padding(3, 7, 3, 0);
            this.colorModelLabel.Name = "colorModelLabel";
            this.colorModelLabel.UseMnemonic = true;
            this.colorModelLabel.Size = new System.Drawing.Size(78, 29);
            this.colorModelLabel.TabIndex = 0;
            this.colorModelLabel.Text = "&Color Model:";
            // 
            // RedHueLabel
            // 
            this.RedHueLabel.AutoSize = true;
            this.RedHueLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.RedHueLabel.Location = new System.Drawing.Point(3, 39);
            this.RedHueLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.RedHueLabel.Name = "RedHueLabel";
            this.RedHueLabel.UseMnemonic = true;
            this.RedHueLabel.Size = new System.Drawing.Size(30, 21);
            this.RedHueLabel.TabIndex = 2;
            this.RedHueLabel.Text = "&Red:";
            // 
            // GreenSaturationLabel
            // 
            this.GreenSaturationLabel.AutoSize = true;
            this.GreenSaturationLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.GreenSaturationLabel.Location = new System.Drawing.Point(3, 65);
            this.GreenSaturationLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.GreenSaturationLabel.UseMnemonic = true;
            this.GreenSaturationLabel.Name = "GreenSaturationLabel";
            this.GreenSaturationLabel.Size = new System.Drawing.Size(39, 21);
            this.GreenSaturationLabel.TabIndex = 4;
            this.GreenSaturationLabel.Text = "&Green:";
            // 
            // BlueLightnessLabel
            // 
            this.BlueLightnessLabel.AutoSize = true;
            this.BlueLightnessLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.BlueLightnessLabel.Location = new System.Drawing.Point(3, 91);
            this.BlueLightnessLabel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.BlueLightnessLabel.Name = "BlueLightnessLabel";
            this.BlueLightnessLabel.UseMnemonic = true;
            this.BlueLightnessLabel.Size = new System.Drawing.Size(31, 21);
            this.BlueLightnessLabel.TabIndex = 6;
            this.BlueLightnessLabel.Text = "&Blue:";
            // 
            // HexLabel
            // 
            this.HexLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.HexLabel.Location = new System.Drawing.Point(3, 117);
            this.HexLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.HexLabel.Name = "HexLabel";
            this.HexLabel.UseMnemonic = true;
            this.HexLabel.Size = new System.Drawing.Size(44, 21);
            this.HexLabel.TabIndex = 8;
            this.HexLabel.Text = "H&ex:";
            // 
            // colorModelComboBox
            // 
            this.colorModelComboBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.colorModelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorModelComboBox.FormattingEnabled = true;
            this.colorModelComboBox.Items.AddRange(new object[] {
            "RGB",
            "HSL"});
            this.colorModelComboBox.Location = new System.Drawing.Point(87, 3);
            this.colorModelComboBox.Name = "colorModelComboBox";
            this.colorModelComboBox.Size = new System.Drawing.Size(103, 21);
            this.colorModelComboBox.TabIndex = 1;
            this.colorModelComboBox.SelectedIndexChanged += new System.EventHandler(this.ColorModelComboBox_SelectedIndexChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.colorModelLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.hexTextBox, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.RedHueLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.BLUpDown, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.GreenSaturationLabel, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.GSUpDown, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.BlueLightnessLabel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.RHUpDown, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.HexLabel, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.colorModelComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(265, 286);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // hexTextBox
            // 
            this.hexTextBox.Dock = System.Windows.Forms.DockStyle.Left;
            this.hexTextBox.Location = new System.Drawing.Point(87, 115);
            this.hexTextBox.Name = "hexTextBox";
            this.hexTextBox.Size = new System.Drawing.Size(103, 20);
            this.hexTextBox.TabIndex = 9;
            this.hexTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.hexTextBox.TextChanged += new System.EventHandler(this.HexTextBox_TextChanged);
            // 
            // BLUpDown
            // 
            this.BLUpDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.BLUpDown.Location = new System.Drawing.Point(87, 89);
            this.BLUpDown.Name = "BLUpDown";
            this.BLUpDown.Size = new System.Drawing.Size(103, 20);
            this.BLUpDown.TabIndex = 7;
            this.BLUpDown.ValueChanged += new System.EventHandler(this.BLUpDown_ValueChanged);
            this.BLUpDown.Enter += new System.EventHandler(this.BLUpDownEnter);
            // 
            // GSUpDown
            // 
            this.GSUpDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.GSUpDown.Location = new System.Drawing.Point(87, 63);
            this.GSUpDown.Name = "GSUpDown";
            this.GSUpDown.Size = new System.Drawing.Size(103, 20);
            this.GSUpDown.TabIndex = 5;
            this.GSUpDown.ValueChanged += new System.EventHandler(this.GSUpDown_ValueChanged);
            this.GSUpDown.Enter += new System.EventHandler(this.GSUpDownEnter);
            // 
            // RHUpDown
            // 
            this.RHUpDown.Dock = System.Windows.Forms.DockStyle.Left;
            this.RHUpDown.Location = new System.Drawing.Point(87, 37);
            this.RHUpDown.Name = "RHUpDown";
            this.RHUpDown.Size = new System.Drawing.Size(103, 20);
            this.RHUpDown.TabIndex = 3;
            this.RHUpDown.ValueChanged += new System.EventHandler(this.RHUpDown_ValueChanged);
            this.RHUpDown.Enter += new System.EventHandler(this.RHUpDownEnter);
            // 
            // panel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.CurrentLabel);
            this.panel1.Controls.Add(this.NewLabel);
            this.panel1.Controls.Add(this.labelCurrent);
            this.panel1.Controls.Add(this.labelNew);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 141);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(259, 142);
            this.panel1.TabIndex = 10;
            // 
            // CurrentLabel
            // 
            this.CurrentLabel.AutoSize = true;
            this.CurrentLabel.Location = new System.Drawing.Point(92, 95);
            this.CurrentLabel.Name = "CurrentLabel";
            this.CurrentLabel.Size = new System.Drawing.Size(41, 13);
            this.CurrentLabel.TabIndex = 14;
            this.CurrentLabel.Text = "Current";
            // 
            // NewLabel
            // 
            this.NewLabel.AutoSize = true;
            this.NewLabel.Location = new System.Drawing.Point(98, 15);
            this.NewLabel.Name = "NewLabel";
            this.NewLabel.Size = new System.Drawing.Size(29, 13);
            this.NewLabel.TabIndex = 13;
            this.NewLabel.Text = "New";
            // 
            // labelCurrent
            // 
            this.labelCurrent.BackColor = System.Drawing.Color.White;
            this.labelCurrent.Location = new System.Drawing.Point(84, 62);
            this.labelCurrent.Name = "labelCurrent";
            this.labelCurrent.Size = new System.Drawing.Size(57, 32);
            this.labelCurrent.TabIndex = 12;
            // 
            // labelNew
            // 
            this.labelNew.BackColor = System.Drawing.Color.White;
            this.labelNew.Location = new System.Drawing.Point(84, 30);
            this.labelNew.Name = "labelNew";
            this.labelNew.Size = new System.Drawing.Size(57, 32);
            this.labelNew.TabIndex = 12;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(83, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(59, 66);
            this.panel2.TabIndex = 15;
            // 
            // AdvancedColorPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "AdvancedColorPicker";
            this.Size = new System.Drawing.Size(265, 286);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BLUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GSUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RHUpDown)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
