namespace ScalarInputUserControl
{
    partial class UnicodeScalarUserControl
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxUnicodeUtil1 = new System.Windows.Forms.GroupBox();
            this.labelSurrogate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelFontName = new System.Windows.Forms.Label();
            this.checkBoxCopy = new System.Windows.Forms.CheckBox();
            this.textBoxForSMP = new System.Windows.Forms.TextBox();
            this.buttonForScalarFont = new System.Windows.Forms.Button();
            this.numericUpDownUnicodeScalar = new System.Windows.Forms.NumericUpDown();
            this.fontDialogForScalar = new System.Windows.Forms.FontDialog();
            this.groupBoxSurrogateUtility = new System.Windows.Forms.GroupBox();
            this.listBoxForOneCharacter = new System.Windows.Forms.ListBox();
            this.labelSurrogateFontName = new System.Windows.Forms.Label();
            this.textBoxSurrogateInput = new System.Windows.Forms.TextBox();
            this.buttonSurrogateFont = new System.Windows.Forms.Button();
            this.fontDialogForSurrogate = new System.Windows.Forms.FontDialog();
            this.groupBoxUnicodeUtil1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUnicodeScalar)).BeginInit();
            this.groupBoxSurrogateUtility.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxUnicodeUtil1
            // 
            this.groupBoxUnicodeUtil1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxUnicodeUtil1.Controls.Add(this.labelSurrogate);
            this.groupBoxUnicodeUtil1.Controls.Add(this.label1);
            this.groupBoxUnicodeUtil1.Controls.Add(this.labelFontName);
            this.groupBoxUnicodeUtil1.Controls.Add(this.checkBoxCopy);
            this.groupBoxUnicodeUtil1.Controls.Add(this.textBoxForSMP);
            this.groupBoxUnicodeUtil1.Controls.Add(this.buttonForScalarFont);
            this.groupBoxUnicodeUtil1.Controls.Add(this.numericUpDownUnicodeScalar);
            this.groupBoxUnicodeUtil1.Location = new System.Drawing.Point(3, 8);
            this.groupBoxUnicodeUtil1.Name = "groupBoxUnicodeUtil1";
            this.groupBoxUnicodeUtil1.Size = new System.Drawing.Size(302, 327);
            this.groupBoxUnicodeUtil1.TabIndex = 0;
            this.groupBoxUnicodeUtil1.TabStop = false;
            this.groupBoxUnicodeUtil1.Text = "Scalar To Code";
            // 
            // labelSurrogate
            // 
            this.labelSurrogate.AutoSize = true;
            this.labelSurrogate.Location = new System.Drawing.Point(164, 30);
            this.labelSurrogate.Name = "labelSurrogate";
            this.labelSurrogate.Size = new System.Drawing.Size(0, 12);
            this.labelSurrogate.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(6, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 21);
            this.label1.TabIndex = 7;
            this.label1.Text = "0x";
            // 
            // labelFontName
            // 
            this.labelFontName.AutoEllipsis = true;
            this.labelFontName.AutoSize = true;
            this.labelFontName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelFontName.Location = new System.Drawing.Point(140, 71);
            this.labelFontName.Name = "labelFontName";
            this.labelFontName.Size = new System.Drawing.Size(98, 16);
            this.labelFontName.TabIndex = 6;
            this.labelFontName.Text = "MS UI Gothic";
            // 
            // checkBoxCopy
            // 
            this.checkBoxCopy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxCopy.AutoSize = true;
            this.checkBoxCopy.Checked = true;
            this.checkBoxCopy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxCopy.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxCopy.Location = new System.Drawing.Point(9, 104);
            this.checkBoxCopy.Name = "checkBoxCopy";
            this.checkBoxCopy.Size = new System.Drawing.Size(82, 17);
            this.checkBoxCopy.TabIndex = 5;
            this.checkBoxCopy.Text = "Read Only";
            this.checkBoxCopy.UseVisualStyleBackColor = true;
            this.checkBoxCopy.CheckedChanged += new System.EventHandler(this.checkBoxCopy_CheckedChanged);
            // 
            // textBoxForSMP
            // 
            this.textBoxForSMP.Font = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxForSMP.Location = new System.Drawing.Point(6, 130);
            this.textBoxForSMP.Margin = new System.Windows.Forms.Padding(10);
            this.textBoxForSMP.Name = "textBoxForSMP";
            this.textBoxForSMP.ReadOnly = true;
            this.textBoxForSMP.Size = new System.Drawing.Size(290, 103);
            this.textBoxForSMP.TabIndex = 4;
            this.textBoxForSMP.Text = "A";
            // 
            // buttonForScalarFont
            // 
            this.buttonForScalarFont.Location = new System.Drawing.Point(6, 67);
            this.buttonForScalarFont.Name = "buttonForScalarFont";
            this.buttonForScalarFont.Size = new System.Drawing.Size(112, 28);
            this.buttonForScalarFont.TabIndex = 3;
            this.buttonForScalarFont.Text = "Font";
            this.buttonForScalarFont.UseVisualStyleBackColor = true;
            this.buttonForScalarFont.Click += new System.EventHandler(this.buttonForScalarFont_Click);
            // 
            // numericUpDownUnicodeScalar
            // 
            this.numericUpDownUnicodeScalar.Font = new System.Drawing.Font("MS UI Gothic", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.numericUpDownUnicodeScalar.Hexadecimal = true;
            this.numericUpDownUnicodeScalar.Location = new System.Drawing.Point(46, 24);
            this.numericUpDownUnicodeScalar.Maximum = new decimal(new int[] {
            1114111,
            0,
            0,
            0});
            this.numericUpDownUnicodeScalar.Name = "numericUpDownUnicodeScalar";
            this.numericUpDownUnicodeScalar.Size = new System.Drawing.Size(112, 28);
            this.numericUpDownUnicodeScalar.TabIndex = 2;
            this.numericUpDownUnicodeScalar.Value = new decimal(new int[] {
            41,
            0,
            0,
            0});
            this.numericUpDownUnicodeScalar.ValueChanged += new System.EventHandler(this.numericUpDownUnicodeScalar_ValueChanged);
            // 
            // fontDialogForScalar
            // 
            this.fontDialogForScalar.Font = new System.Drawing.Font("MS UI Gothic", 72F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.fontDialogForScalar.MaxSize = 72;
            this.fontDialogForScalar.MinSize = 72;
            // 
            // groupBoxSurrogateUtility
            // 
            this.groupBoxSurrogateUtility.Controls.Add(this.listBoxForOneCharacter);
            this.groupBoxSurrogateUtility.Controls.Add(this.labelSurrogateFontName);
            this.groupBoxSurrogateUtility.Controls.Add(this.textBoxSurrogateInput);
            this.groupBoxSurrogateUtility.Controls.Add(this.buttonSurrogateFont);
            this.groupBoxSurrogateUtility.Location = new System.Drawing.Point(3, 356);
            this.groupBoxSurrogateUtility.Name = "groupBoxSurrogateUtility";
            this.groupBoxSurrogateUtility.Size = new System.Drawing.Size(299, 304);
            this.groupBoxSurrogateUtility.TabIndex = 1;
            this.groupBoxSurrogateUtility.TabStop = false;
            this.groupBoxSurrogateUtility.Text = "Surrogate Pair";
            // 
            // listBoxForOneCharacter
            // 
            this.listBoxForOneCharacter.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listBoxForOneCharacter.FormattingEnabled = true;
            this.listBoxForOneCharacter.HorizontalScrollbar = true;
            this.listBoxForOneCharacter.ItemHeight = 15;
            this.listBoxForOneCharacter.Items.AddRange(new object[] {
            "aaaaa",
            "bbbbb",
            "ccccc"});
            this.listBoxForOneCharacter.Location = new System.Drawing.Point(6, 169);
            this.listBoxForOneCharacter.Name = "listBoxForOneCharacter";
            this.listBoxForOneCharacter.Size = new System.Drawing.Size(287, 124);
            this.listBoxForOneCharacter.TabIndex = 10;
            // 
            // labelSurrogateFontName
            // 
            this.labelSurrogateFontName.AutoEllipsis = true;
            this.labelSurrogateFontName.AutoSize = true;
            this.labelSurrogateFontName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSurrogateFontName.Location = new System.Drawing.Point(140, 26);
            this.labelSurrogateFontName.Name = "labelSurrogateFontName";
            this.labelSurrogateFontName.Size = new System.Drawing.Size(98, 16);
            this.labelSurrogateFontName.TabIndex = 9;
            this.labelSurrogateFontName.Text = "MS UI Gothic";
            // 
            // textBoxSurrogateInput
            // 
            this.textBoxSurrogateInput.Font = new System.Drawing.Font("MS UI Gothic", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxSurrogateInput.Location = new System.Drawing.Point(3, 63);
            this.textBoxSurrogateInput.Margin = new System.Windows.Forms.Padding(10);
            this.textBoxSurrogateInput.Name = "textBoxSurrogateInput";
            this.textBoxSurrogateInput.Size = new System.Drawing.Size(290, 44);
            this.textBoxSurrogateInput.TabIndex = 8;
            this.textBoxSurrogateInput.Text = "A";
            this.textBoxSurrogateInput.TextChanged += new System.EventHandler(this.textBoxSurrogateInput_TextChanged);
            // 
            // buttonSurrogateFont
            // 
            this.buttonSurrogateFont.Location = new System.Drawing.Point(6, 22);
            this.buttonSurrogateFont.Name = "buttonSurrogateFont";
            this.buttonSurrogateFont.Size = new System.Drawing.Size(112, 28);
            this.buttonSurrogateFont.TabIndex = 7;
            this.buttonSurrogateFont.Text = "Font";
            this.buttonSurrogateFont.UseVisualStyleBackColor = true;
            this.buttonSurrogateFont.Click += new System.EventHandler(this.buttonSurrogateFont_Click);
            // 
            // fontDialogForSurrogate
            // 
            this.fontDialogForSurrogate.Font = new System.Drawing.Font("MS UI Gothic", 28F);
            this.fontDialogForSurrogate.MaxSize = 28;
            this.fontDialogForSurrogate.MinSize = 28;
            // 
            // UnicodeScalarUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.groupBoxSurrogateUtility);
            this.Controls.Add(this.groupBoxUnicodeUtil1);
            this.Name = "UnicodeScalarUserControl";
            this.Size = new System.Drawing.Size(308, 663);
            this.groupBoxUnicodeUtil1.ResumeLayout(false);
            this.groupBoxUnicodeUtil1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUnicodeScalar)).EndInit();
            this.groupBoxSurrogateUtility.ResumeLayout(false);
            this.groupBoxSurrogateUtility.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxUnicodeUtil1;
        private System.Windows.Forms.NumericUpDown numericUpDownUnicodeScalar;
        private System.Windows.Forms.Button buttonForScalarFont;
        private System.Windows.Forms.FontDialog fontDialogForScalar;
        private System.Windows.Forms.TextBox textBoxForSMP;
        private System.Windows.Forms.CheckBox checkBoxCopy;
        private System.Windows.Forms.Label labelFontName;
        private System.Windows.Forms.GroupBox groupBoxSurrogateUtility;
        private System.Windows.Forms.Label labelSurrogateFontName;
        private System.Windows.Forms.TextBox textBoxSurrogateInput;
        private System.Windows.Forms.Button buttonSurrogateFont;
        private System.Windows.Forms.ListBox listBoxForOneCharacter;
        private System.Windows.Forms.FontDialog fontDialogForSurrogate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelSurrogate;
    }
}
