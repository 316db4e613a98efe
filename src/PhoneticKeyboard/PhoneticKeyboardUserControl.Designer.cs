namespace PhoneticKeyboard
{
    partial class PhoneticKeyboardUserControl
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.labelMousePose = new System.Windows.Forms.Label();
            this.labelPushButton = new System.Windows.Forms.Label();
            this.labelString = new System.Windows.Forms.Label();
            this.buttonSelectFont = new System.Windows.Forms.Button();
            this.textBoxLineWrite = new System.Windows.Forms.TextBox();
            this.groupBoxDebugData = new System.Windows.Forms.GroupBox();
            this.labelCheckbox = new System.Windows.Forms.Label();
            this.fontDialogInput = new System.Windows.Forms.FontDialog();
            this.comboBoxPhoneSelect = new System.Windows.Forms.ComboBox();
            this.buttonSetting = new System.Windows.Forms.Button();
            this.groupBoxDebugData.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox1.Location = new System.Drawing.Point(18, 296);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(93, 39);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "  Alt  ";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.CheckBox1_CheckedChanged);
            // 
            // labelMousePose
            // 
            this.labelMousePose.AutoSize = true;
            this.labelMousePose.Location = new System.Drawing.Point(10, 22);
            this.labelMousePose.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelMousePose.Name = "labelMousePose";
            this.labelMousePose.Size = new System.Drawing.Size(89, 18);
            this.labelMousePose.TabIndex = 4;
            this.labelMousePose.Text = "Mouse Pos";
            // 
            // labelPushButton
            // 
            this.labelPushButton.AutoSize = true;
            this.labelPushButton.Location = new System.Drawing.Point(345, 22);
            this.labelPushButton.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelPushButton.Name = "labelPushButton";
            this.labelPushButton.Size = new System.Drawing.Size(144, 18);
            this.labelPushButton.TabIndex = 5;
            this.labelPushButton.Text = "PushVirtualButton";
            // 
            // labelString
            // 
            this.labelString.AutoSize = true;
            this.labelString.Location = new System.Drawing.Point(192, 22);
            this.labelString.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.labelString.Name = "labelString";
            this.labelString.Size = new System.Drawing.Size(95, 18);
            this.labelString.TabIndex = 6;
            this.labelString.Text = "String Send";
            // 
            // buttonSelectFont
            // 
            this.buttonSelectFont.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSelectFont.Location = new System.Drawing.Point(862, 4);
            this.buttonSelectFont.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.buttonSelectFont.Name = "buttonSelectFont";
            this.buttonSelectFont.Size = new System.Drawing.Size(96, 55);
            this.buttonSelectFont.TabIndex = 9;
            this.buttonSelectFont.Text = "Font";
            this.buttonSelectFont.UseVisualStyleBackColor = true;
            this.buttonSelectFont.Click += new System.EventHandler(this.ButtonSelectFont_Click);
            // 
            // textBoxLineWrite
            // 
            this.textBoxLineWrite.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxLineWrite.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxLineWrite.Location = new System.Drawing.Point(232, 4);
            this.textBoxLineWrite.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.textBoxLineWrite.Name = "textBoxLineWrite";
            this.textBoxLineWrite.Size = new System.Drawing.Size(620, 43);
            this.textBoxLineWrite.TabIndex = 10;
            // 
            // groupBoxDebugData
            // 
            this.groupBoxDebugData.Controls.Add(this.labelCheckbox);
            this.groupBoxDebugData.Controls.Add(this.labelMousePose);
            this.groupBoxDebugData.Controls.Add(this.labelPushButton);
            this.groupBoxDebugData.Controls.Add(this.labelString);
            this.groupBoxDebugData.Location = new System.Drawing.Point(60, 418);
            this.groupBoxDebugData.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.groupBoxDebugData.Name = "groupBoxDebugData";
            this.groupBoxDebugData.Padding = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.groupBoxDebugData.Size = new System.Drawing.Size(880, 116);
            this.groupBoxDebugData.TabIndex = 11;
            this.groupBoxDebugData.TabStop = false;
            this.groupBoxDebugData.Text = "Debug Data";
            // 
            // labelCheckbox
            // 
            this.labelCheckbox.AutoSize = true;
            this.labelCheckbox.Location = new System.Drawing.Point(10, 82);
            this.labelCheckbox.Name = "labelCheckbox";
            this.labelCheckbox.Size = new System.Drawing.Size(117, 18);
            this.labelCheckbox.TabIndex = 7;
            this.labelCheckbox.Text = "Checkbox状態";
            // 
            // comboBoxPhoneSelect
            // 
            this.comboBoxPhoneSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPhoneSelect.Font = new System.Drawing.Font("Yu Gothic UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxPhoneSelect.FormattingEnabled = true;
            this.comboBoxPhoneSelect.Items.AddRange(new object[] {
            "English",
            "Bopomofo",
            "Bopomofo-Pinyin",
            "Italian",
            "Spanish",
            "Pinyin-Tone",
            "Pinyin-IPA",
            "Russian",
            "IPA-PULMONIC",
            "IPA-VOWELS",
            "IPA-NONPULMONIC",
            "IPA-DIACLITICS",
            "IPA-OTHER"});
            this.comboBoxPhoneSelect.Location = new System.Drawing.Point(5, 5);
            this.comboBoxPhoneSelect.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.comboBoxPhoneSelect.Name = "comboBoxPhoneSelect";
            this.comboBoxPhoneSelect.Size = new System.Drawing.Size(217, 48);
            this.comboBoxPhoneSelect.TabIndex = 12;
            this.comboBoxPhoneSelect.SelectedIndexChanged += new System.EventHandler(this.ComboBoxPhoneSelect_SelectedIndexChanged);
            // 
            // buttonSetting
            // 
            this.buttonSetting.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSetting.Location = new System.Drawing.Point(997, 4);
            this.buttonSetting.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.buttonSetting.Name = "buttonSetting";
            this.buttonSetting.Size = new System.Drawing.Size(102, 55);
            this.buttonSetting.TabIndex = 13;
            this.buttonSetting.Text = "Setting";
            this.buttonSetting.UseVisualStyleBackColor = true;
            this.buttonSetting.Click += new System.EventHandler(this.ButtonSetting_Click);
            // 
            // PhoneticKeyboardUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.buttonSetting);
            this.Controls.Add(this.comboBoxPhoneSelect);
            this.Controls.Add(this.groupBoxDebugData);
            this.Controls.Add(this.textBoxLineWrite);
            this.Controls.Add(this.buttonSelectFont);
            this.Controls.Add(this.checkBox1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "PhoneticKeyboardUserControl";
            this.Size = new System.Drawing.Size(1737, 560);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PhoneticKeyboardUserControl_MouseClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PhoneticKeyboardUserControl_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PhoneticKeyboardUserControl_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PhoneticKeyboardUserControl_MouseUp);
            this.groupBoxDebugData.ResumeLayout(false);
            this.groupBoxDebugData.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label labelMousePose;
        private System.Windows.Forms.Label labelPushButton;
        private System.Windows.Forms.Label labelString;
        private System.Windows.Forms.Button buttonSelectFont;
        private System.Windows.Forms.TextBox textBoxLineWrite;
        private System.Windows.Forms.GroupBox groupBoxDebugData;
        private System.Windows.Forms.FontDialog fontDialogInput;
        private System.Windows.Forms.ComboBox comboBoxPhoneSelect;
        private System.Windows.Forms.Label labelCheckbox;
        private System.Windows.Forms.Button buttonSetting;
    }
}
