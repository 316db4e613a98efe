namespace Phonetic_Excel_Addin
{
    partial class FlashcardsUserControl_Excel
    {
        private System.ComponentModel.IContainer components = null;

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
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton_Horizontal = new System.Windows.Forms.RadioButton();
            this.radioButton_Vertical = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.numericUpDown_CellRow = new System.Windows.Forms.NumericUpDown();
            this.label_Column = new System.Windows.Forms.Label();
            this.label_Row = new System.Windows.Forms.Label();
            this.label_NumOfCells = new System.Windows.Forms.Label();
            this.textBox_CellColumn_Alpha = new System.Windows.Forms.TextBox();
            this.numericUpDown_NumOfCells = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_CellColumn_Digit = new System.Windows.Forms.NumericUpDown();
            this.buttonGetPhoneticSymbol = new System.Windows.Forms.Button();
            this.buttonSpeech = new System.Windows.Forms.Button();
            this.label_Input = new System.Windows.Forms.Label();
            this.label_Output = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.button_Restart = new System.Windows.Forms.Button();
            this.button_Stop = new System.Windows.Forms.Button();
            this.comboBoxVoices = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CellRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumOfCells)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CellColumn_Digit)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel2.Controls.Add(this.radioButton_Horizontal, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.radioButton_Vertical, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(9, 260);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(463, 40);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // radioButton_Horizontal
            // 
            this.radioButton_Horizontal.AutoSize = true;
            this.radioButton_Horizontal.Location = new System.Drawing.Point(307, 4);
            this.radioButton_Horizontal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton_Horizontal.Name = "radioButton_Horizontal";
            this.radioButton_Horizontal.Size = new System.Drawing.Size(119, 29);
            this.radioButton_Horizontal.TabIndex = 2;
            this.radioButton_Horizontal.Text = "Horizontal";
            this.radioButton_Horizontal.UseVisualStyleBackColor = true;
            this.radioButton_Horizontal.CheckedChanged += new System.EventHandler(this.radioButton_Horizontal_CheckedChanged);
            // 
            // radioButton_Vertical
            // 
            this.radioButton_Vertical.AutoSize = true;
            this.radioButton_Vertical.Checked = true;
            this.radioButton_Vertical.Location = new System.Drawing.Point(155, 4);
            this.radioButton_Vertical.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton_Vertical.Name = "radioButton_Vertical";
            this.radioButton_Vertical.Size = new System.Drawing.Size(93, 29);
            this.radioButton_Vertical.TabIndex = 1;
            this.radioButton_Vertical.TabStop = true;
            this.radioButton_Vertical.Text = "Vertical";
            this.radioButton_Vertical.UseVisualStyleBackColor = true;
            this.radioButton_Vertical.CheckedChanged += new System.EventHandler(this.radioButton_Vertical_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 25);
            this.label1.TabIndex = 3;
            this.label1.Text = "Direction";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_CellRow, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Column, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Row, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_NumOfCells, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBox_CellColumn_Alpha, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_NumOfCells, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDown_CellColumn_Digit, 2, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(9, 51);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(463, 144);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // numericUpDown_CellRow
            // 
            this.numericUpDown_CellRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDown_CellRow.Location = new System.Drawing.Point(155, 4);
            this.numericUpDown_CellRow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numericUpDown_CellRow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_CellRow.Name = "numericUpDown_CellRow";
            this.numericUpDown_CellRow.Size = new System.Drawing.Size(146, 31);
            this.numericUpDown_CellRow.TabIndex = 10;
            this.numericUpDown_CellRow.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_CellRow.ValueChanged += new System.EventHandler(this.numericUpDown_CellRow_ValueChanged);
            // 
            // label_Column
            // 
            this.label_Column.AutoSize = true;
            this.label_Column.Location = new System.Drawing.Point(3, 48);
            this.label_Column.Name = "label_Column";
            this.label_Column.Size = new System.Drawing.Size(74, 25);
            this.label_Column.TabIndex = 11;
            this.label_Column.Text = "Column";
            // 
            // label_Row
            // 
            this.label_Row.AutoSize = true;
            this.label_Row.Location = new System.Drawing.Point(3, 0);
            this.label_Row.Name = "label_Row";
            this.label_Row.Size = new System.Drawing.Size(47, 25);
            this.label_Row.TabIndex = 3;
            this.label_Row.Text = "Row";
            // 
            // label_NumOfCells
            // 
            this.label_NumOfCells.AutoSize = true;
            this.label_NumOfCells.Location = new System.Drawing.Point(3, 96);
            this.label_NumOfCells.Name = "label_NumOfCells";
            this.label_NumOfCells.Size = new System.Drawing.Size(114, 25);
            this.label_NumOfCells.TabIndex = 5;
            this.label_NumOfCells.Text = "Num of Cells";
            // 
            // textBox_CellColumn_Alpha
            // 
            this.textBox_CellColumn_Alpha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_CellColumn_Alpha.Enabled = false;
            this.textBox_CellColumn_Alpha.Location = new System.Drawing.Point(155, 51);
            this.textBox_CellColumn_Alpha.Name = "textBox_CellColumn_Alpha";
            this.textBox_CellColumn_Alpha.Size = new System.Drawing.Size(146, 31);
            this.textBox_CellColumn_Alpha.TabIndex = 12;
            // 
            // numericUpDown_NumOfCells
            // 
            this.numericUpDown_NumOfCells.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDown_NumOfCells.Location = new System.Drawing.Point(155, 99);
            this.numericUpDown_NumOfCells.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_NumOfCells.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_NumOfCells.Name = "numericUpDown_NumOfCells";
            this.numericUpDown_NumOfCells.Size = new System.Drawing.Size(146, 31);
            this.numericUpDown_NumOfCells.TabIndex = 13;
            this.numericUpDown_NumOfCells.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_CellColumn_Digit
            // 
            this.numericUpDown_CellColumn_Digit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numericUpDown_CellColumn_Digit.Location = new System.Drawing.Point(307, 51);
            this.numericUpDown_CellColumn_Digit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_CellColumn_Digit.Name = "numericUpDown_CellColumn_Digit";
            this.numericUpDown_CellColumn_Digit.Size = new System.Drawing.Size(153, 31);
            this.numericUpDown_CellColumn_Digit.TabIndex = 14;
            this.numericUpDown_CellColumn_Digit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_CellColumn_Digit.ValueChanged += new System.EventHandler(this.numericUpDown_CellColumn_Digit_ValueChanged);
            // 
            // buttonGetPhoneticSymbol
            // 
            this.buttonGetPhoneticSymbol.Location = new System.Drawing.Point(9, 337);
            this.buttonGetPhoneticSymbol.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonGetPhoneticSymbol.Name = "buttonGetPhoneticSymbol";
            this.buttonGetPhoneticSymbol.Size = new System.Drawing.Size(240, 66);
            this.buttonGetPhoneticSymbol.TabIndex = 1;
            this.buttonGetPhoneticSymbol.Text = "Get Phonetic Symbol";
            this.buttonGetPhoneticSymbol.UseVisualStyleBackColor = true;
            this.buttonGetPhoneticSymbol.Click += new System.EventHandler(this.buttonGetPhoneticSymbol_Click);
            // 
            // buttonSpeech
            // 
            this.buttonSpeech.Location = new System.Drawing.Point(3, 4);
            this.buttonSpeech.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonSpeech.Name = "buttonSpeech";
            this.buttonSpeech.Size = new System.Drawing.Size(234, 59);
            this.buttonSpeech.TabIndex = 2;
            this.buttonSpeech.Text = "Speech";
            this.buttonSpeech.UseVisualStyleBackColor = true;
            this.buttonSpeech.Click += new System.EventHandler(this.buttonSpeech_Click);
            // 
            // label_Input
            // 
            this.label_Input.AutoSize = true;
            this.label_Input.Location = new System.Drawing.Point(4, 10);
            this.label_Input.Name = "label_Input";
            this.label_Input.Size = new System.Drawing.Size(54, 25);
            this.label_Input.TabIndex = 1;
            this.label_Input.Text = "Input";
            // 
            // label_Output
            // 
            this.label_Output.AutoSize = true;
            this.label_Output.Location = new System.Drawing.Point(4, 213);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(69, 25);
            this.label_Output.TabIndex = 2;
            this.label_Output.Text = "Output";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.buttonSpeech, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.button_Restart, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.button_Stop, 2, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 445);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(466, 69);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // button_Restart
            // 
            this.button_Restart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Restart.Location = new System.Drawing.Point(243, 3);
            this.button_Restart.Name = "button_Restart";
            this.button_Restart.Size = new System.Drawing.Size(107, 63);
            this.button_Restart.TabIndex = 3;
            this.button_Restart.Text = "▶";
            this.button_Restart.UseVisualStyleBackColor = true;
            this.button_Restart.Visible = false;
            this.button_Restart.Click += new System.EventHandler(this.button_Restart_Click);
            // 
            // button_Stop
            // 
            this.button_Stop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button_Stop.Location = new System.Drawing.Point(356, 3);
            this.button_Stop.Name = "button_Stop";
            this.button_Stop.Size = new System.Drawing.Size(107, 63);
            this.button_Stop.TabIndex = 4;
            this.button_Stop.Text = "■";
            this.button_Stop.UseVisualStyleBackColor = true;
            this.button_Stop.Visible = false;
            this.button_Stop.Click += new System.EventHandler(this.button_Stop_Click);
            // 
            // comboBoxVoices
            // 
            this.comboBoxVoices.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxVoices.FormattingEnabled = true;
            this.comboBoxVoices.Location = new System.Drawing.Point(6, 562);
            this.comboBoxVoices.Name = "comboBoxVoices";
            this.comboBoxVoices.Size = new System.Drawing.Size(393, 30);
            this.comboBoxVoices.TabIndex = 11;
            this.comboBoxVoices.SelectedIndexChanged += new System.EventHandler(this.ComboBoxVoices_SelectedIndexChange);
            // 
            // FlashcardsUserControl_Excel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxVoices);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.label_Input);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.buttonGetPhoneticSymbol);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FlashcardsUserControl_Excel";
            this.Size = new System.Drawing.Size(478, 640);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CellRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_NumOfCells)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_CellColumn_Digit)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button buttonGetPhoneticSymbol;
        private System.Windows.Forms.Button buttonSpeech;
        private System.Windows.Forms.Label label_Row;
        private System.Windows.Forms.Label label_NumOfCells;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.RadioButton radioButton_Horizontal;
        private System.Windows.Forms.RadioButton radioButton_Vertical;
        private System.Windows.Forms.NumericUpDown numericUpDown_CellRow;
        private System.Windows.Forms.Label label_Column;
        private System.Windows.Forms.TextBox textBox_CellColumn_Alpha;
        private System.Windows.Forms.NumericUpDown numericUpDown_NumOfCells;
        private System.Windows.Forms.NumericUpDown numericUpDown_CellColumn_Digit;
        private System.Windows.Forms.Label label_Input;
        private System.Windows.Forms.Label label_Output;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Button button_Restart;
        private System.Windows.Forms.Button button_Stop;
        private System.Windows.Forms.ComboBox comboBoxVoices;
    }
}
