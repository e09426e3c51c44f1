/*
 * Draws the color picker's tab header and turns mouse clicks and arrow keys into changes of
 * selection mode and advanced mode. On every paint, OnPaint calls EvaluateTabCoordinates to lay
 * out the tab rectangles, then fills the background, highlights the tab for SelectionMode and
 * draws the captions and the expand arrow. The click handler hit-tests the rectangles left by the
 * last paint, so what the user clicks matches what was drawn. Standard and Pantone are always laid
 * out; Custom and Document are laid out only when IsAdvanced is set and the client width reaches
 * 300 + 220 = 520 pixels. Changes are reported through SelectionModeChanged and
 * AdvancedModeChanged, and the _isModeChanged flag carries a click into the next layout pass.
 */
using Seagull.ColorPicker.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Seagull.ColorPicker
{
    internal class HeaderControl : UserControl
    {
        #region Constructor

        /// <summary>
        /// InitializeComponent wires the click handler. ResizeRedraw repaints the whole header on
        /// any size change, which is needed because tab widths are fractions of the width; double
        /// buffering stops those repaints from flickering.
        /// </summary>
        public HeaderControl()
        {
            InitializeComponent();

            this.ResizeRedraw = true;
            this.DoubleBuffered = true;
        }

        #endregion

        #region Fields

        private const int _headerLeftMargin = 10;
        private const int _headerTopMargin = 3;
        /// <summary>
        /// If the expand arrow area comes out narrower than this many pixels,
        /// EvaluateTabCoordinates recomputes the tab size.
        /// </summary>
        private const int _minimumWidthExpandTab = 25;

        /// <summary>
        /// One size is shared by every caption tab. It persists between paints and is recomputed
        /// only when EvaluateTabCoordinates decides to.
        /// </summary>
        private Size _tabSize;

        private bool _isAdvanced;
        private ColorPickerUtility.ColorSelectionMode _selectionMode;

        private Color _headerBackgroundColor = Color.FromArgb(0, 144, 191);
        private Color _currentTabColor = Color.FromArgb(77, 178, 210);

        /// <summary>
        /// These are client coordinates written during paint and read by DrawSelectedTab and by
        /// click hit-testing. Custom and Document are updated only in the advanced layout.
        /// </summary>
        private Rectangle _standardRectangle;
        private Rectangle _pantoneRectangle;
        private Rectangle _customRectangle;
        private Rectangle _documentRectangle;
        private Rectangle _expandRectangle;

        /// <summary>
        /// A click sets this flag and the next layout clears it. While it is set, the previous
        /// _tabSize is kept unless the expand area would fall below the minimum width.
        /// </summary>
        private bool _isModeChanged;

        #endregion

        #region Events

        public delegate void AdvancedModeChangedEventHandler(object sender, bool isAdvanced);

        public delegate void SelectionModeChangedEventHandler(object sender, ColorPickerUtility.ColorSelectionMode selectionMode);

        /// <summary>
        /// Both events are raised only from the property setters, after the field is updated, and
        /// only when the value actually changes.
        /// </summary>
        public event AdvancedModeChangedEventHandler AdvancedModeChanged;

        public event SelectionModeChangedEventHandler SelectionModeChanged;

        #endregion

        #region Properties

        /// <summary>
        /// This is the requested state, not the drawn one: the layout also needs enough width, so
        /// the flag can be true while only two tabs show.
        /// </summary>
        public bool IsAdvanced
        {
            get
            {
                return _isAdvanced;
            }

            set
            {
                // Assigning the current value does nothing, so no event fires and no repaint
                // happens.
                if (value != _isAdvanced)
                {
                    _isAdvanced = value;

                    // Leaving advanced mode moves a Custom or Document selection back to Standard.
                    // That raises SelectionModeChanged before AdvancedModeChanged, so handlers
                    // never see a selected tab that is hidden.
                    if (!_isAdvanced)
                    {
                        if ((SelectionMode == ColorPickerUtility.ColorSelectionMode.Custom) || (SelectionMode == ColorPickerUtility.ColorSelectionMode.Document))
                        {
                            SelectionMode = ColorPickerUtility.ColorSelectionMode.Standard;
                        }
                    }

                    if (AdvancedModeChanged != null)
                    {
                        AdvancedModeChanged(this, _isAdvanced);
                    }

                    // The repaint relays the tabs out for the new mode.
                    Invalidate();
                }
            }
        }

        public ColorPickerUtility.ColorSelectionMode SelectionMode
        {
            get
            {
                return _selectionMode;
            }

            set
            {
                // Unlike IsAdvanced, this setter does not repaint. Callers that need the highlight
                // to move call Invalidate themselves, as the click and key handlers do.
                if (value != _selectionMode)
                {
                    _selectionMode = value;

                    if (SelectionModeChanged != null)
                    {
                        SelectionModeChanged(this, _selectionMode);
                    }
                }
            }
        }

        #endregion

        #region OnPaint

        /// <summary>
        /// Draw header region when the off-screen bitmap is drawn or on screen bitmap is Invalidated.
        /// </summary>
        /// <param name="e">Parameter.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            var rectangle = this.ClientRectangle;
            // Only the left margin is taken off the width, because the tabs start at x = 10. The
            // top margin is not taken off the height.
            var availableSize = new Size(
                rectangle.Size.Width - _headerLeftMargin,
                rectangle.Size.Height);
            // Layout must run before drawing, because DrawSelectedTab and the captions read the
            // rectangles it writes.
            EvaluateTabCoordinates(availableSize, new Point(_headerLeftMargin, _headerTopMargin));

            var graphics = e.Graphics;

            // Draw header background
            using (var backgroundBrush = new System.Drawing.SolidBrush(_headerBackgroundColor))
            {
                graphics.FillRectangle(backgroundBrush, rectangle);
            }

            // Draw selected tab
            DrawSelectedTab(graphics);

            // Draw text
            var isAdvanced = this.IsAdvanced && IsWidthEnoughToAdvance();
            using (var brush = new SolidBrush(Color.White))
            {
                using (var font = new Font("Arial", 11.0f, FontStyle.Bold))
                {
                    var format = new StringFormat();
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;

                    graphics.DrawString(
                        Resources.StandardCaption,
                        font,
                        brush,
                        _standardRectangle,
                        format);

                    graphics.DrawString(
                        Resources.PantoneCaption,
                        font,
                        brush,
                        _pantoneRectangle,
                        format);

                    // The same two conditions EvaluateTabCoordinates used apply here, so Custom
                    // and Document captions are drawn only where their rectangles were just laid
                    // out.
                    if (isAdvanced)
                    {
                        graphics.DrawString(
                        Resources.CustomCaption,
                        font,
                        brush,
                        _customRectangle,
                        format);

                        graphics.DrawString(
                        Resources.DocumentCaption,
                        font,
                        brush,
                        _documentRectangle,
                        format);

                        _expandRectangle.X = _documentRectangle.X + _documentRectangle.Width;
                    }

                    var rightFormat = new StringFormat();
                    // Far alignment pushes the arrow against the right end of the expand area.
                    rightFormat.Alignment = StringAlignment.Far;
                    rightFormat.LineAlignment = StringAlignment.Center;

                    // The arrow follows the flag alone, so "<<" shows whenever IsAdvanced is set,
                    // even when the width hides the advanced tabs.
                    string text = this.IsAdvanced ? "<<" : ">>";
                    _expandRectangle.Y = _headerTopMargin;
                    graphics.DrawString(
                        text,
                        font,
                        brush,
                        _expandRectangle,
                        rightFormat);

                    // These formats are not in using blocks, so they are disposed explicitly here.
                    format.Dispose();
                    rightFormat.Dispose();
                }
            }

            base.OnPaint(e);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Raises the Resize event.
        /// </summary>
        /// <param name="e">Parameter.</param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // The control resize is only triggered when the external panel is resized, so we know that the advanced are change when we resize. If it is not enough to
            // keep the advanced, we put it back to default.
            if (IsAdvanced && (!IsWidthEnoughToAdvance()))
            {
                // Going through the setter also resets a Custom or Document selection to Standard
                // and raises the events.
                IsAdvanced = false;
            }
        }

        /// <summary>
        /// Raises the LostFocus event.
        /// </summary>
        /// <param name="e">Parameter.</param>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // The repaint removes the dotted focus cue, which is drawn only while the control is
            // focused.
            this.Invalidate();
        }

        /// <summary>
        /// Raises the KeyUp event.
        /// </summary>
        /// <param name="e">Parameter.</param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);

            // Focus may have just arrived from the keyboard, so the header repaints to show the
            // dotted cue.
            if (e.KeyCode == Keys.Tab)
            {
                if (this.Focused)
                {
                    this.Invalidate();
                }
            }
            else if (e.KeyCode == Keys.Left)
            {
                // Left and Right walk the order Standard, Pantone, Custom, Document. Invalidate is
                // needed because the SelectionMode setter does not repaint.
                SelectPreviousTab();
                this.Invalidate();
            }
            else if (e.KeyCode == Keys.Right)
            {
                SelectNextTab();
                this.Invalidate();
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Evaluate the coordinates of the 5 tabs - standard, pantone, custom, document and expand - defined in this control.
        /// </summary>
        /// <param name="availableSize">The size of the area in which to draw the tabs.</param>
        /// <param name="startingPoint">The point (top left corner) from which we start drawing the tabs.</param>
        /// <param name="forceCalculateTabSize">Force the size of the tabs to be recalculated. Normaly, this is no needed, because it is calculated when the mode of the
        /// control is changed (simple to advanced, or advanced to simple).</param>
        private void EvaluateTabCoordinates(Size availableSize, Point startingPoint, bool forceCalculateTabSize = false)
        {
            // Uses the same width test as OnPaint, so the layout and the drawn captions agree.
            var isAdvanced = this.IsAdvanced && IsWidthEnoughToAdvance();

            // Example: at 540 pixels wide, the available width is 530 and simple mode gives tabs
            // of 212 each and an expand width of 96. A click on the arrow makes the next pass keep
            // 212, which puts the expand area at x 858 with width -328. The forced pass then uses
            // floor(530 × 0.2) = 106 and gets an expand width of 96 again.
            if (forceCalculateTabSize || (!_isModeChanged))
            {
                if (!isAdvanced)
                {
                    // Two tabs take 40% each and the arrow gets what remains. At the default
                    // 295-pixel width, 285 is available, tabs are 114 wide, and the expand area
                    // starts at 238 with width 47.
                    _tabSize = new Size((int)Math.Floor(availableSize.Width * 0.40), availableSize.Height);
                }
                else
                {
                    _tabSize = new Size((int)Math.Floor(availableSize.Width * 0.20), availableSize.Height);
                }
            }

            // Clearing the flag here means only the first layout after a click keeps the old size.
            _isModeChanged = false;

            _standardRectangle.X = startingPoint.X;
            _standardRectangle.Y = startingPoint.Y;
            _standardRectangle.Width = _tabSize.Width;
            _standardRectangle.Height = _tabSize.Height;

            _pantoneRectangle.X = _standardRectangle.X + _tabSize.Width;
            _pantoneRectangle.Y = startingPoint.Y;
            _pantoneRectangle.Width = _tabSize.Width;
            _pantoneRectangle.Height = _tabSize.Height;

            _expandRectangle.Y = startingPoint.Y;
            _expandRectangle.Height = _tabSize.Height;

            if (isAdvanced)
            {
                _customRectangle.X = _pantoneRectangle.X + _tabSize.Width;
                _customRectangle.Y = startingPoint.Y;
                _customRectangle.Width = _tabSize.Width;
                _customRectangle.Height = _tabSize.Height;

                _documentRectangle.X = _customRectangle.X + _tabSize.Width;
                _documentRectangle.Y = startingPoint.Y;
                _documentRectangle.Width = _tabSize.Width;
                _documentRectangle.Height = _tabSize.Height;

                _expandRectangle.X = _documentRectangle.X + _documentRectangle.Width;
                // The expand area runs from the last tab's right edge to availableSize.Width, so
                // it can be small or negative when the kept tab size is too wide.
                _expandRectangle.Width = availableSize.Width - (_documentRectangle.X + _documentRectangle.Width);
            }
            else
            {
                _expandRectangle.X = _pantoneRectangle.X + _pantoneRectangle.Width;
                _expandRectangle.Width = availableSize.Width - (_pantoneRectangle.X + _pantoneRectangle.Width);
            }

            // When advanced, we need more width than the minimum width expand tab to display correctly, so we should re-call this method.
            // Once the tab size has been recalculated, another call would give the same width, so it stops there.
            if (_expandRectangle.Width < _minimumWidthExpandTab && !forceCalculateTabSize)
            {
                EvaluateTabCoordinates(availableSize, startingPoint, forceCalculateTabSize: true);
            }
        }

        /// <summary>
        /// Draw the region corresponding to the selected tab.
        /// </summary>
        private void DrawSelectedTab(Graphics g)
        {
            using (var currentTabBrush = new SolidBrush(_currentTabColor))
            {
                // Each highlight is shifted up by the top margin so it starts at the control's top
                // edge. A mode that matches no case draws no highlight.
                switch (this.SelectionMode)
                {
                    case ColorPickerUtility.ColorSelectionMode.Standard:
                        var currentStandardTabRectangle = new Rectangle(
                            _standardRectangle.X,
                            _standardRectangle.Y - _headerTopMargin,
                            _standardRectangle.Width,
                            _standardRectangle.Height);
                        g.FillRectangle(currentTabBrush, currentStandardTabRectangle);
                        DrawFocusRectangle(g, currentStandardTabRectangle);
                        break;

                    case ColorPickerUtility.ColorSelectionMode.Pantone:
                        var currentPantoneTabRectangle = new Rectangle(
                            _pantoneRectangle.X,
                            _pantoneRectangle.Y - _headerTopMargin,
                            _pantoneRectangle.Width,
                            _pantoneRectangle.Height);
                        g.FillRectangle(currentTabBrush, currentPantoneTabRectangle);
                        DrawFocusRectangle(g, currentPantoneTabRectangle);
                        break;

                    case ColorPickerUtility.ColorSelectionMode.Custom:
                        var currentCustomTabRectangle = new Rectangle(
                            _customRectangle.X,
                            _customRectangle.Y - _headerTopMargin,
                            _customRectangle.Width,
                            _customRectangle.Height);
                        g.FillRectangle(currentTabBrush, currentCustomTabRectangle);
                        DrawFocusRectangle(g, currentCustomTabRectangle);
                        break;

                    case ColorPickerUtility.ColorSelectionMode.Document:
                        var currentDocumentTabRectangle = new Rectangle(
                            _documentRectangle.X,
                            _documentRectangle.Y - _headerTopMargin,
                            _documentRectangle.Width,
                            _documentRectangle.Height);
                        g.FillRectangle(currentTabBrush, currentDocumentTabRectangle);
                        DrawFocusRectangle(g, currentDocumentTabRectangle);
                        break;
                }
            }
        }

        private void DrawFocusRectangle(Graphics g, Rectangle currentTabRectangle)
        {
            // The dotted cue shows on the selected tab while the header has the keyboard focus.
            if (this.Focused)
            {
                // The cue is inset 3 pixels on each side so it sits inside the highlight, drawn in
                // white over the tab color.
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(currentTabRectangle, -3, -3), Color.White, _currentTabColor);
            }
        }

        /// <summary>
        /// Event raised when the user clicks on one of the tabs. Case of mouse is used to simulate focus gaining.
        /// </summary>
        private void HeaderControl_MouseClick(object sender, MouseEventArgs e)
        {
            // Setting this before the mode changes makes the repaint below keep the current tab
            // size; the overflow check then recomputes it if the new layout does not fit.
            _isModeChanged = true;

            // Tabs are tested in order and the first hit wins. Custom and Document are tested only
            // when IsAdvanced is set, since their rectangles are refreshed only then. A click
            // outside every tab changes nothing but still repaints.
            if (_standardRectangle.Contains(e.Location))
            {
                SelectionMode = ColorPickerUtility.ColorSelectionMode.Standard;
            }
            else if (_pantoneRectangle.Contains(e.Location))
            {
                SelectionMode = ColorPickerUtility.ColorSelectionMode.Pantone;
            }
            else if (this.IsAdvanced && _customRectangle.Contains(e.Location))
            {
                SelectionMode = ColorPickerUtility.ColorSelectionMode.Custom;
            }
            else if (this.IsAdvanced && _documentRectangle.Contains(e.Location))
            {
                SelectionMode = ColorPickerUtility.ColorSelectionMode.Document;
            }
            else if (_expandRectangle.Contains(e.Location))
            {
                ToggleAdvancedMode();
            }

            // This repaint is needed for a selection change, because the SelectionMode setter does
            // not invalidate.
            Invalidate();
        }

        /// <summary>
        /// Test if this control has the minimum size to display the advanced tabs.
        /// </summary>
        /// <returns>If the control size is high enough to display advanced tabs.</returns>
        private bool IsWidthEnoughToAdvance()
        {
            // Example: this needs 300 + 220 = 520 pixels of client width, so the 295-pixel size
            // set in InitializeComponent is below it.
            return this.ClientRectangle.Width >= ColorPickerUtility.DefaultWidth + ColorPickerUtility.DefaultAdvancedPanelWidth;
        }

        /// <summary>
        /// Selects the next tab in sequence.
        /// </summary>
        private void SelectNextTab()
        {
            // Right arrow past the last visible tab toggles advanced mode instead of moving. From
            // Pantone in simple mode it expands; from Document it collapses, which resets the
            // selection to Standard through the IsAdvanced setter.
            switch (this.SelectionMode)
            {
                case ColorPickerUtility.ColorSelectionMode.Standard:
                    SelectionMode = ColorPickerUtility.ColorSelectionMode.Pantone;
                    break;

                case ColorPickerUtility.ColorSelectionMode.Pantone:
                    if (IsAdvanced)
                    {
                        SelectionMode = ColorPickerUtility.ColorSelectionMode.Custom;
                    }
                    else
                    {
                        ToggleAdvancedMode();
                    }
                    break;

                case ColorPickerUtility.ColorSelectionMode.Custom:
                    if (IsAdvanced)
                    {
                        SelectionMode = ColorPickerUtility.ColorSelectionMode.Document;
                    }
                    else
                    {
                        ToggleAdvancedMode();
                    }
                    break;

                case ColorPickerUtility.ColorSelectionMode.Document:
                    ToggleAdvancedMode();
                    break;
            }
        }

        /// <summary>
        /// Selects the previous tab in sequence.
        /// </summary>
        private void SelectPreviousTab()
        {
            // Left arrow stops at Standard and never toggles advanced mode.
            switch (this.SelectionMode)
            {
                case ColorPickerUtility.ColorSelectionMode.Pantone:
                    SelectionMode = ColorPickerUtility.ColorSelectionMode.Standard;
                    break;

                case ColorPickerUtility.ColorSelectionMode.Custom:
                    SelectionMode = ColorPickerUtility.ColorSelectionMode.Pantone;
                    break;

                case ColorPickerUtility.ColorSelectionMode.Document:
                    SelectionMode = ColorPickerUtility.ColorSelectionMode.Custom;
                    break;
            }
        }

        /// <summary>
        /// Toggles control expanded mode.
        /// </summary>
        private void ToggleAdvancedMode()
        {
            // Going through the setter keeps the selection reset, the AdvancedModeChanged event
            // and the repaint together.
            IsAdvanced = !IsAdvanced;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">If disposing equals true, dispose all managed and unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// InitializeComponent adds no components, so this stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // HeaderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "HeaderControl";
            this.Size = new System.Drawing.Size(295, 35);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HeaderControl_MouseClick);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
