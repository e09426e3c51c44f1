/*
 * Lays out the picker: a 35-pixel header row sits above an outer table. That table holds a
 * 40-pixel toolbar (None/Auto toggle, recent-color grid, eyedropper button), a 2-pixel separator,
 * a stretching row for the picker pages and a 15-pixel link row. All four picker pages go into the
 * same cell. Each page's change event goes to a handler that sets the selected color.
 */
namespace Seagull.ColorPicker
{
    using Seagull.ColorUtility;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    partial class ColorPickerControl
    {
        private System.ComponentModel.IContainer components;       

        private TableLayoutPanel outerTableLayoutPanel;
        private System.Windows.Forms.Label lineSeparator;
        /// <summary>
        /// These four pages share one cell. Switching modes makes only one visible and moves it
        /// first among the table's children.
        /// </summary>
        private StandardColorPicker standardColorPicker;
        private CustomColorPicker customColorPicker;
        private DocumentColorPicker documentColorPicker;
        private PANTONEColorPicker pantoneColorPicker;
        private TableLayoutPanel innerTableLayoutPanel1;
        private System.Windows.Forms.CheckBox colorOptionCheckBox;
        private ColorGrid colorGrid;
        private System.Windows.Forms.Button eyeDropColorPickerButton;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Its mode events trigger the page switch and the resizing of the link columns.
        /// </summary>
        private HeaderControl headerControl;
        private System.Windows.Forms.TableLayoutPanel hyperLinkTableLayoutPanel;
        private LinkLabelExtended gradientLink;
        private LinkLabelExtended dataSourceLink;
        private VerticalLineSeparator verticalLineSeparator;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorPickerControl));
            this.outerTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lineSeparator = new System.Windows.Forms.Label();
            this.standardColorPicker = new Seagull.ColorPicker.StandardColorPicker();
            this.innerTableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.colorOptionCheckBox = new System.Windows.Forms.CheckBox();
            this.colorGrid = new Seagull.ColorPicker.ColorGrid();
            this.eyeDropColorPickerButton = new System.Windows.Forms.Button();
            this.hyperLinkTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.gradientLink = new LinkLabelExtended();
            this.dataSourceLink = new LinkLabelExtended();
            this.verticalLineSeparator = new VerticalLineSeparator();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.headerControl = new Seagull.ColorPicker.HeaderControl();
            this.customColorPicker = new Seagull.ColorPicker.CustomColorPicker();
            this.documentColorPicker = new Seagull.ColorPicker.DocumentColorPicker();
            this.pantoneColorPicker = new Seagull.ColorPicker.PANTONEColorPicker();
            this.outerTableLayoutPanel.SuspendLayout();
            this.innerTableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // outerTableLayoutPanel
            // 
            this.outerTableLayoutPanel.ColumnCount = 1;
            this.outerTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.outerTableLayoutPanel.Controls.Add(this.lineSeparator, 0, 1);
            this.outerTableLayoutPanel.Controls.Add(this.standardColorPicker, 0, 2);
            this.outerTableLayoutPanel.Controls.Add(this.customColorPicker, 0, 2);
            this.outerTableLayoutPanel.Controls.Add(this.documentColorPicker, 0, 2);
            this.outerTableLayoutPanel.Controls.Add(this.pantoneColorPicker, 0, 2);
            this.outerTableLayoutPanel.Controls.Add(this.innerTableLayoutPanel1, 0, 0);
            this.outerTableLayoutPanel.Controls.Add(this.hyperLinkTableLayoutPanel, 0, 3);
            this.outerTableLayoutPanel.Dock = DockStyle.Fill;
            this.outerTableLayoutPanel.Location = new System.Drawing.Point(0, 35);
            this.outerTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.outerTableLayoutPanel.Name = "outerTableLayoutPanel";
            this.outerTableLayoutPanel.RowCount = 4;
            this.outerTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.outerTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.outerTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.outerTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.outerTableLayoutPanel.Size = new System.Drawing.Size(280, 385);
            this.outerTableLayoutPanel.TabIndex = 2;
            // 
            // lineSeparator
            // 
            this.lineSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lineSeparator.Dock = DockStyle.Fill;
            this.lineSeparator.Location = new System.Drawing.Point(0, 42);
            this.lineSeparator.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lineSeparator.MaximumSize = new System.Drawing.Size(0, 2);
            this.lineSeparator.Name = "lineSeparator";
            this.lineSeparator.Size = new System.Drawing.Size(280, 2);
            this.lineSeparator.TabIndex = 3;
            // 
            // standardColorPicker
            // 
            this.standardColorPicker.Dock = DockStyle.Fill;
            this.standardColorPicker.IsAdvanced = false;
            this.standardColorPicker.Location = new System.Drawing.Point(3, 48);
            this.standardColorPicker.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.standardColorPicker.Name = "standardColorPicker";
            this.standardColorPicker.SelectedColor = null;
            this.standardColorPicker.Size = new System.Drawing.Size(274, 307);
            this.standardColorPicker.TabIndex = 8;
            this.standardColorPicker.StandardColorChanged += new StandardColorPicker.ColorChangedEventHandler(this.StandardColorChanged);
            // 
            // customColorPicker
            // 
            this.customColorPicker.Dock = DockStyle.Fill;
            this.customColorPicker.Location = new System.Drawing.Point(3, 48);
            this.customColorPicker.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.customColorPicker.Name = "customColorPicker";
            this.customColorPicker.Size = new System.Drawing.Size(274, 307);
            this.customColorPicker.TabIndex = 8;
            this.customColorPicker.CustomColorChanged += new CustomColorPicker.ColorChangedEventHandler(this.CustomColorChanged);
            // 
            // documentColorPicker
            // 
            this.documentColorPicker.Dock = DockStyle.Fill;
            this.documentColorPicker.Location = new System.Drawing.Point(3, 48);
            this.documentColorPicker.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.documentColorPicker.Name = "documentColorPicker";
            this.documentColorPicker.Size = new System.Drawing.Size(274, 307);
            this.documentColorPicker.TabIndex = 8;
            this.documentColorPicker.DocumentColorSelected += new DocumentColorPicker.ColorChangedEventHandler(this.DocumentColorChanged);
            // 
            // pantoneColorPicker
            // 
            this.pantoneColorPicker.Dock = DockStyle.Fill;
            this.pantoneColorPicker.Location = new System.Drawing.Point(3, 48);
            this.pantoneColorPicker.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.pantoneColorPicker.Name = "pantoneColorPicker";
            this.pantoneColorPicker.Size = new System.Drawing.Size(274, 307);
            this.pantoneColorPicker.TabIndex = 8;
            this.pantoneColorPicker.PANTONEColorSelected += new PANTONEColorPicker.ColorChangedEventHandler(this.PANTONEColorChanged);
            // 
            // innerTableLayoutPanel1
            // 
            this.innerTableLayoutPanel1.ColumnCount = 3;
            this.innerTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.innerTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.innerTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.innerTableLayoutPanel1.Controls.Add(this.colorOptionCheckBox, 0, 0);
            this.innerTableLayoutPanel1.Controls.Add(this.colorGrid, 1, 0);
            this.innerTableLayoutPanel1.Controls.Add(this.eyeDropColorPickerButton, 2, 0);
            this.innerTableLayoutPanel1.Dock = DockStyle.Fill;
            this.innerTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.innerTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.innerTableLayoutPanel1.Name = "innerTableLayoutPanel1";
            this.innerTableLayoutPanel1.RowCount = 1;
            this.innerTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.innerTableLayoutPanel1.Size = new System.Drawing.Size(280, 40);
            this.innerTableLayoutPanel1.TabIndex = 4;
            // 
            // colorOptionCheckBox
            // 
            this.colorOptionCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.colorOptionCheckBox.Dock = DockStyle.Fill;
            this.colorOptionCheckBox.Location = new System.Drawing.Point(3, 5);
            this.colorOptionCheckBox.Margin = new System.Windows.Forms.Padding(5, 5, 1, 3);
            this.colorOptionCheckBox.MaximumSize = new System.Drawing.Size(75, 32);
            this.colorOptionCheckBox.Name = "colorOptionCheckBox";
            this.colorOptionCheckBox.Size = new System.Drawing.Size(69, 32);
            this.colorOptionCheckBox.TabIndex = 5;
            this.colorOptionCheckBox.Text = "&None";
            this.colorOptionCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.colorOptionCheckBox.UseVisualStyleBackColor = true;
            this.colorOptionCheckBox.Click += new System.EventHandler(this.ColorOptionCheckBox_Clicked);
            // 
            // colorGrid
            // 
            this.colorGrid.Dock = DockStyle.Fill;
            this.colorGrid.Location = new System.Drawing.Point(78, 3);
            this.colorGrid.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.colorGrid.Name = "colorGrid";
            this.colorGrid.Size = new System.Drawing.Size(154, 31);
            this.colorGrid.TabIndex = 6;
            this.colorGrid.RecentColorSelected += new ColorGrid.ColorChangedEventHandler(this.OnRecentColorSelected);
            // 
            // eyeDropColorPickerButton
            // 
            this.eyeDropColorPickerButton.Dock = DockStyle.Right;
            this.eyeDropColorPickerButton.Image = ((System.Drawing.Image)(resources.GetObject("Eyedropper_28")));
            this.eyeDropColorPickerButton.Location = new System.Drawing.Point(242, 5);
            this.eyeDropColorPickerButton.Margin = new System.Windows.Forms.Padding(1, 5, 5, 3);
            this.eyeDropColorPickerButton.MaximumSize = new System.Drawing.Size(35, 32);
            this.eyeDropColorPickerButton.Name = "eyeDropColorPickerButton";
            this.eyeDropColorPickerButton.Size = new System.Drawing.Size(35, 32);
            this.eyeDropColorPickerButton.TabIndex = 7;
            this.eyeDropColorPickerButton.UseVisualStyleBackColor = true;
            this.eyeDropColorPickerButton.Click += new System.EventHandler(this.EyeDropColorPickerButtonClicked);
            // 
            // hyperLinkTableLayoutPanel
            // 
            this.hyperLinkTableLayoutPanel.ColumnCount = 3;
            this.hyperLinkTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.hyperLinkTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.hyperLinkTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.hyperLinkTableLayoutPanel.Controls.Add(this.gradientLink, 0, 0);
            this.hyperLinkTableLayoutPanel.Controls.Add(this.verticalLineSeparator, 1, 0);
            this.hyperLinkTableLayoutPanel.Controls.Add(this.dataSourceLink, 2, 0);
            this.hyperLinkTableLayoutPanel.Dock = DockStyle.Fill;
            this.hyperLinkTableLayoutPanel.Location = new System.Drawing.Point(3, 355);
            this.hyperLinkTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.hyperLinkTableLayoutPanel.Name = "hyperLinkTableLayoutPanel";
            this.hyperLinkTableLayoutPanel.RowCount = 1;
            this.hyperLinkTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.hyperLinkTableLayoutPanel.Size = new System.Drawing.Size(274, 30);
            this.hyperLinkTableLayoutPanel.TabIndex = 9;
            // 
            // gradientLink
            // 
            this.gradientLink.AutoSize = true;
            this.gradientLink.Dock = DockStyle.Fill;
            this.gradientLink.Location = new System.Drawing.Point(3, 0);
            this.gradientLink.Name = "gradientLink";
            this.gradientLink.Size = new System.Drawing.Size(128, 30);
            this.gradientLink.TabIndex = 10;
            this.gradientLink.TabStop = true;
            this.gradientLink.UseMnemonic = true;
            this.gradientLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.gradientLink.Text = "Gr&adient, Pattern, or Texture...";
            this.gradientLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.GradientLink_LinkClicked);
            // 
            // dataSourceLink
            // 
            this.dataSourceLink.AutoSize = true;
            this.dataSourceLink.Visible = true;
            this.dataSourceLink.Dock = DockStyle.Fill;
            this.dataSourceLink.Location = new System.Drawing.Point(142, 0);
            this.dataSourceLink.Name = "dataSourceLink";
            this.dataSourceLink.Size = new System.Drawing.Size(129, 30);
            this.dataSourceLink.TabIndex = 11;
            this.dataSourceLink.TabStop = true;
            this.dataSourceLink.UseMnemonic = true;
            this.dataSourceLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.dataSourceLink.Text = "&Set via data source...";
            this.dataSourceLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DataSourceLinkClicked);
            // 
            // verticalLineSeparator
            // 
            this.verticalLineSeparator.AutoSize = true;
            this.verticalLineSeparator.Dock = DockStyle.Fill;
            this.verticalLineSeparator.Name = "verticalLineSeparator";
            this.verticalLineSeparator.TabIndex = 12;
            this.verticalLineSeparator.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.outerTableLayoutPanel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.headerControl, 0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(280, 420);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // headerControl
            // 
            this.headerControl.Dock = DockStyle.Fill;
            this.headerControl.IsAdvanced = false;
            this.headerControl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.headerControl.Location = new System.Drawing.Point(3, 3);
            this.headerControl.Name = "headerControl";
            this.headerControl.SelectionMode = ColorPickerUtility.ColorSelectionMode.Standard;
            this.headerControl.Size = new System.Drawing.Size(274, 29);
            this.headerControl.TabIndex = 1;
            this.headerControl.AdvancedModeChanged += new HeaderControl.AdvancedModeChangedEventHandler(this.HeaderControl_AdvancedModeChanged);
            this.headerControl.SelectionModeChanged += new HeaderControl.SelectionModeChangedEventHandler(this.HeaderControl_SelectionModeChanged);
            // 
            // ColorPickerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(tableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(292, 420);
            this.Name = "ColorPickerControl";
            this.Size = new System.Drawing.Size(292, 420);
            this.outerTableLayoutPanel.ResumeLayout(false);
            this.innerTableLayoutPanel1.ResumeLayout(false);
            this.hyperLinkTableLayoutPanel.ResumeLayout(false);
            this.hyperLinkTableLayoutPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
