namespace Seagull.ColorPicker
{
    partial class PANTONEColorPicker
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.colorBookComboBox = new System.Windows.Forms.ComboBox();
            this.colorDataListBox = new System.Windows.Forms.ListBox();
            this.colorSearchTextBox = new System.Windows.Forms.TextBox();
            this.components = new System.ComponentModel.Container();
            this.colorBookComboBoxItemToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.colorSearchTextBox, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.colorBookComboBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.colorDataListBox, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(150, 150);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // colorBookComboBox
            // 
            this.colorBookComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.colorBookComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorBookComboBox.FormattingEnabled = true;
            this.colorBookComboBox.Location = new System.Drawing.Point(3, 3);
            this.colorBookComboBox.Name = "colorLibraryNamesComboBox";
            this.colorBookComboBox.Size = new System.Drawing.Size(144, 21);
            this.colorBookComboBox.TabIndex = 0;
            this.colorBookComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colorBookComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.PANTONEColorBookComboBoxDrawItem);
            this.colorBookComboBox.Margin = new System.Windows.Forms.Padding(6, 10, 6, 10);
            this.colorBookComboBox.SelectedIndexChanged += new System.EventHandler(this.PANTONEColorBookComboBoxSelectedIndexChanged);
            // 
            // colorSearchTextBox
            // 
            this.colorSearchTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.colorSearchTextBox.Location = new System.Drawing.Point(3, 3);
            this.colorSearchTextBox.Name = "colorSearchTextBox";
            this.colorSearchTextBox.Size = new System.Drawing.Size(144, 21);
            this.colorSearchTextBox.TabIndex = 0;
            this.colorSearchTextBox.Margin = new System.Windows.Forms.Padding(6, 10, 6, 10);
            this.colorSearchTextBox.LostFocus += new System.EventHandler(this.ColorSearchTextBoxLostFocus);
            this.colorSearchTextBox.GotFocus += new System.EventHandler(this.ColorSearchTextBoxGotFocus);
            this.colorSearchTextBox.TextChanged += new System.EventHandler(this.ColorSearchTextBoxTextChanged);
            // 
            // colorDataListBox
            // 
            this.colorDataListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.colorDataListBox.FormattingEnabled = true;
            this.colorDataListBox.Location = new System.Drawing.Point(3, 43);
            this.colorDataListBox.Name = "colorNamesListBox";
            this.colorDataListBox.Size = new System.Drawing.Size(144, 104);
            this.colorDataListBox.TabIndex = 1;
            this.colorDataListBox.Margin = new System.Windows.Forms.Padding(6, 5, 6, 10);
            this.colorDataListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colorDataListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.PANTONEColorDataListBoxDrawItem);
            this.colorDataListBox.ItemHeight = 25;
            this.colorDataListBox.SelectedValueChanged += new System.EventHandler(this.PantoneColorsListBoxSelectedValueChanged);
            // 
            // PANTONEColorPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "PantoneColorPicker";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ComboBox colorBookComboBox;
        private System.Windows.Forms.ListBox colorDataListBox;
        private System.Windows.Forms.TextBox colorSearchTextBox;
        private System.Windows.Forms.ToolTip colorBookComboBoxItemToolTip;
    }
}
