namespace PhoneticKeyboard
{
    partial class PhoneteicKeyboard_SettingForm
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
            this.groupBox_Key = new System.Windows.Forms.GroupBox();
            this.radioButton_KeyShapeEllipse = new System.Windows.Forms.RadioButton();
            this.radioButton_KeyShapeHex = new System.Windows.Forms.RadioButton();
            this.label_KeyShape = new System.Windows.Forms.Label();
            this.radioButton_KeyShapeRoundRect = new System.Windows.Forms.RadioButton();
            this.groupBox_KeyBoard = new System.Windows.Forms.GroupBox();
            this.radioButton_TableType = new System.Windows.Forms.RadioButton();
            this.radioButton_KeyboardType = new System.Windows.Forms.RadioButton();
            this.label_Type = new System.Windows.Forms.Label();
            this.numericUpDown_KeyBoardMagnification = new System.Windows.Forms.NumericUpDown();
            this.label_KeyBoardMagnification = new System.Windows.Forms.Label();
            this.comboBox_KeyCol = new System.Windows.Forms.ComboBox();
            this.label_KeyBoardCol = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox_Key.SuspendLayout();
            this.groupBox_KeyBoard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_KeyBoardMagnification)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox_Key
            // 
            this.groupBox_Key.Controls.Add(this.radioButton_KeyShapeEllipse);
            this.groupBox_Key.Controls.Add(this.radioButton_KeyShapeHex);
            this.groupBox_Key.Controls.Add(this.label_KeyShape);
            this.groupBox_Key.Controls.Add(this.radioButton_KeyShapeRoundRect);
            this.groupBox_Key.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_Key.Location = new System.Drawing.Point(12, 12);
            this.groupBox_Key.Name = "groupBox_Key";
            this.groupBox_Key.Size = new System.Drawing.Size(678, 97);
            this.groupBox_Key.TabIndex = 0;
            this.groupBox_Key.TabStop = false;
            this.groupBox_Key.Text = "Key ";
            // 
            // radioButton_KeyShapeEllipse
            // 
            this.radioButton_KeyShapeEllipse.AutoSize = true;
            this.radioButton_KeyShapeEllipse.Location = new System.Drawing.Point(503, 38);
            this.radioButton_KeyShapeEllipse.Name = "radioButton_KeyShapeEllipse";
            this.radioButton_KeyShapeEllipse.Size = new System.Drawing.Size(94, 26);
            this.radioButton_KeyShapeEllipse.TabIndex = 3;
            this.radioButton_KeyShapeEllipse.TabStop = true;
            this.radioButton_KeyShapeEllipse.Text = "Ellipse";
            this.radioButton_KeyShapeEllipse.UseVisualStyleBackColor = true;
            this.radioButton_KeyShapeEllipse.CheckedChanged += new System.EventHandler(this.radioButton_KeyShapeEllipse_CheckedChanged);
            // 
            // radioButton_KeyShapeHex
            // 
            this.radioButton_KeyShapeHex.AutoSize = true;
            this.radioButton_KeyShapeHex.Location = new System.Drawing.Point(339, 38);
            this.radioButton_KeyShapeHex.Name = "radioButton_KeyShapeHex";
            this.radioButton_KeyShapeHex.Size = new System.Drawing.Size(127, 26);
            this.radioButton_KeyShapeHex.TabIndex = 2;
            this.radioButton_KeyShapeHex.TabStop = true;
            this.radioButton_KeyShapeHex.Text = "Hexagonal";
            this.radioButton_KeyShapeHex.UseVisualStyleBackColor = true;
            this.radioButton_KeyShapeHex.CheckedChanged += new System.EventHandler(this.radioButton_KeyShapeHex_CheckedChanged);
            // 
            // label_KeyShape
            // 
            this.label_KeyShape.AutoSize = true;
            this.label_KeyShape.Location = new System.Drawing.Point(19, 42);
            this.label_KeyShape.Name = "label_KeyShape";
            this.label_KeyShape.Size = new System.Drawing.Size(66, 22);
            this.label_KeyShape.TabIndex = 1;
            this.label_KeyShape.Text = "Shape";
            // 
            // radioButton_KeyShapeRoundRect
            // 
            this.radioButton_KeyShapeRoundRect.AutoSize = true;
            this.radioButton_KeyShapeRoundRect.Location = new System.Drawing.Point(123, 38);
            this.radioButton_KeyShapeRoundRect.Name = "radioButton_KeyShapeRoundRect";
            this.radioButton_KeyShapeRoundRect.Size = new System.Drawing.Size(191, 26);
            this.radioButton_KeyShapeRoundRect.TabIndex = 0;
            this.radioButton_KeyShapeRoundRect.TabStop = true;
            this.radioButton_KeyShapeRoundRect.Text = "Round Rectangle";
            this.radioButton_KeyShapeRoundRect.UseVisualStyleBackColor = true;
            this.radioButton_KeyShapeRoundRect.CheckedChanged += new System.EventHandler(this.radioButton_KeyShapeRoundRect_CheckedChanged);
            // 
            // groupBox_KeyBoard
            // 
            this.groupBox_KeyBoard.Controls.Add(this.radioButton_TableType);
            this.groupBox_KeyBoard.Controls.Add(this.radioButton_KeyboardType);
            this.groupBox_KeyBoard.Controls.Add(this.label_Type);
            this.groupBox_KeyBoard.Controls.Add(this.numericUpDown_KeyBoardMagnification);
            this.groupBox_KeyBoard.Controls.Add(this.label_KeyBoardMagnification);
            this.groupBox_KeyBoard.Controls.Add(this.comboBox_KeyCol);
            this.groupBox_KeyBoard.Controls.Add(this.label_KeyBoardCol);
            this.groupBox_KeyBoard.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox_KeyBoard.Location = new System.Drawing.Point(12, 124);
            this.groupBox_KeyBoard.Name = "groupBox_KeyBoard";
            this.groupBox_KeyBoard.Size = new System.Drawing.Size(678, 217);
            this.groupBox_KeyBoard.TabIndex = 1;
            this.groupBox_KeyBoard.TabStop = false;
            this.groupBox_KeyBoard.Text = "Key Board";
            // 
            // radioButton_TableType
            // 
            this.radioButton_TableType.AutoSize = true;
            this.radioButton_TableType.Location = new System.Drawing.Point(343, 171);
            this.radioButton_TableType.Name = "radioButton_TableType";
            this.radioButton_TableType.Size = new System.Drawing.Size(85, 26);
            this.radioButton_TableType.TabIndex = 11;
            this.radioButton_TableType.TabStop = true;
            this.radioButton_TableType.Text = "Table";
            this.radioButton_TableType.UseVisualStyleBackColor = true;
            this.radioButton_TableType.CheckedChanged += new System.EventHandler(this.radioButton_TableType_CheckedChanged);
            // 
            // radioButton_KeyboardType
            // 
            this.radioButton_KeyboardType.AutoSize = true;
            this.radioButton_KeyboardType.Location = new System.Drawing.Point(187, 173);
            this.radioButton_KeyboardType.Name = "radioButton_KeyboardType";
            this.radioButton_KeyboardType.Size = new System.Drawing.Size(123, 26);
            this.radioButton_KeyboardType.TabIndex = 10;
            this.radioButton_KeyboardType.TabStop = true;
            this.radioButton_KeyboardType.Text = "KeyBoard";
            this.radioButton_KeyboardType.UseVisualStyleBackColor = true;
            this.radioButton_KeyboardType.CheckedChanged += new System.EventHandler(this.radioButton_KeyboardType_CheckedChanged);
            // 
            // label_Type
            // 
            this.label_Type.AutoSize = true;
            this.label_Type.Location = new System.Drawing.Point(19, 173);
            this.label_Type.Name = "label_Type";
            this.label_Type.Size = new System.Drawing.Size(55, 22);
            this.label_Type.TabIndex = 9;
            this.label_Type.Text = "Type";
            // 
            // numericUpDown_KeyBoardMagnification
            // 
            this.numericUpDown_KeyBoardMagnification.Location = new System.Drawing.Point(187, 108);
            this.numericUpDown_KeyBoardMagnification.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDown_KeyBoardMagnification.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_KeyBoardMagnification.Name = "numericUpDown_KeyBoardMagnification";
            this.numericUpDown_KeyBoardMagnification.Size = new System.Drawing.Size(140, 29);
            this.numericUpDown_KeyBoardMagnification.TabIndex = 8;
            this.numericUpDown_KeyBoardMagnification.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_KeyBoardMagnification.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_KeyBoardMagnification.ValueChanged += new System.EventHandler(this.numericUpDown_KeyBoardMagnification_ValueChanged);
            // 
            // label_KeyBoardMagnification
            // 
            this.label_KeyBoardMagnification.AutoSize = true;
            this.label_KeyBoardMagnification.Location = new System.Drawing.Point(19, 110);
            this.label_KeyBoardMagnification.Name = "label_KeyBoardMagnification";
            this.label_KeyBoardMagnification.Size = new System.Drawing.Size(162, 22);
            this.label_KeyBoardMagnification.TabIndex = 8;
            this.label_KeyBoardMagnification.Text = "Magnification (%)";
            // 
            // comboBox_KeyCol
            // 
            this.comboBox_KeyCol.FormattingEnabled = true;
            this.comboBox_KeyCol.Items.AddRange(new object[] {
            "10",
            "12"});
            this.comboBox_KeyCol.Location = new System.Drawing.Point(187, 50);
            this.comboBox_KeyCol.Name = "comboBox_KeyCol";
            this.comboBox_KeyCol.Size = new System.Drawing.Size(140, 30);
            this.comboBox_KeyCol.TabIndex = 2;
            this.comboBox_KeyCol.SelectedValueChanged += new System.EventHandler(this.comboBox_KeyCol_SelectedValueChanged);
            // 
            // label_KeyBoardCol
            // 
            this.label_KeyBoardCol.AutoSize = true;
            this.label_KeyBoardCol.Location = new System.Drawing.Point(19, 50);
            this.label_KeyBoardCol.Name = "label_KeyBoardCol";
            this.label_KeyBoardCol.Size = new System.Drawing.Size(68, 22);
            this.label_KeyBoardCol.TabIndex = 4;
            this.label_KeyBoardCol.Text = "Colum";
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(135, 375);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(143, 41);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "Apply";
            this.button_OK.UseVisualStyleBackColor = true;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(383, 375);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(143, 41);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // PhoneteicKeyboard_SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 437);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox_KeyBoard);
            this.Controls.Add(this.groupBox_Key);
            this.Name = "PhoneteicKeyboard_SettingForm";
            this.Text = "PhoneteicKeyboard_SettingForm";
            this.groupBox_Key.ResumeLayout(false);
            this.groupBox_Key.PerformLayout();
            this.groupBox_KeyBoard.ResumeLayout(false);
            this.groupBox_KeyBoard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_KeyBoardMagnification)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox_Key;
        private System.Windows.Forms.RadioButton radioButton_KeyShapeRoundRect;
        private System.Windows.Forms.Label label_KeyShape;
        private System.Windows.Forms.RadioButton radioButton_KeyShapeHex;
        private System.Windows.Forms.RadioButton radioButton_KeyShapeEllipse;
        private System.Windows.Forms.GroupBox groupBox_KeyBoard;
        private System.Windows.Forms.Label label_KeyBoardCol;
        private System.Windows.Forms.ComboBox comboBox_KeyCol;
        private System.Windows.Forms.Label label_KeyBoardMagnification;
        private System.Windows.Forms.NumericUpDown numericUpDown_KeyBoardMagnification;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Label label_Type;
        private System.Windows.Forms.RadioButton radioButton_KeyboardType;
        private System.Windows.Forms.RadioButton radioButton_TableType;
    }
}
