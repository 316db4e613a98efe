/*
 * Shows Unicode data in two panels: a hexadecimal spinner turns a code point into its character in
 * a large preview box, and text typed in a second box is passed to UnicodeAnalyser, with one list
 * row per returned unit. Each panel has a font button that swaps its display font through a
 * fixed-size dialog.
 */
using PhoneticKeyboard;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScalarInputUserControl
{
    public partial class UnicodeScalarUserControl : UserControl
    {
        public UnicodeScalarUserControl(int parentWindowHandle=0)
        {
            InitializeComponent();

            // 値のサンプル
            string inputSample = "𩸽（ホッケ）はサロゲートペア。「が」は結合文字。「ʌ́́́́́́́」は1文字の結合文字。";
            // Set after InitializeComponent so the wired TextChanged handler runs and replaces the
            // designer's placeholder list items with this sample's analysis.
            textBoxSurrogateInput.Text = inputSample;

            _parentHwnd = parentWindowHandle;
        }

        public int ParenHwnd { get { return this._parentHwnd; } }
        
        private int _parentHwnd = 0;

        
        
        
        public void BackGroundColor()
        {
            // The same grey goes on both group boxes, because the designer gives
            // groupBoxUnicodeUtil1 its own SystemColors.Control background.
            this.BackColor = Color.FromArgb(0xE6, 0xE6, 0xE6);
            groupBoxUnicodeUtil1.BackColor = Color.FromArgb(0xE6, 0xE6, 0xE6);
            groupBoxSurrogateUtility.BackColor = Color.FromArgb(0xE6, 0xE6, 0xE6);
        }

        private void numericUpDownUnicodeScalar_ValueChanged(object sender, EventArgs e)
        {
            try 
            {
                // The designer bounds the spinner to 0 through 0x10FFFF, so this decimal-to-int
                // cast cannot overflow.
                int value = (int)numericUpDownUnicodeScalar.Value;
                labelSurrogate.Text = "";
                
                // 0xD800 to 0xDFFF are lone surrogate halves, so they are labelled and the preview
                // is cleared. The <= 0xFFFF test stops the char cast from truncating, so 0x1D800
                // does not become 0xD800.
                if(value <= 0xFFFF && Char.IsHighSurrogate((char)value))
                {
                    labelSurrogate.Text = "High Surrogate";
                    textBoxForSMP.Text = "";
                    return;
                }
                if(value <= 0xFFFF && Char.IsLowSurrogate((char)value))
                {
                    labelSurrogate.Text = "Low Surrogate";    
                    textBoxForSMP.Text = "";
                    return;
                }
                // The spinner stops at 0x10FFFF, the highest code point ConvertFromUtf32 takes.
                textBoxForSMP.Text = Char.ConvertFromUtf32(value);
            }
            catch (Exception er)
            {
                // Any exception is swallowed, so the preview keeps its previous text.
                string s = er.ToString();
                s += "";    // Just to leave er for debugging.
            }
        }

        private void buttonForScalarFont_Click(object sender, EventArgs e)
        {

#pragma warning disable CA1416 // このコンパイラの冗長な警告を抑止
            // MinSize and MaxSize are both 72, so the dialog can change only the face and style.
            if (fontDialogForScalar.ShowDialog() == DialogResult.OK)
            {
                textBoxForSMP.Font = fontDialogForScalar.Font;
                labelFontName.Text = fontDialogForScalar.Font.Name;
            }
#pragma warning restore CA1416
        }

        private void checkBoxCopy_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means read-only; unchecking lets the user edit or paste into the preview.
            textBoxForSMP.ReadOnly = checkBoxCopy.Checked;
        }

        private void buttonSurrogateFont_Click(object sender, EventArgs e)
        {
#pragma warning disable CA1416 // このコンパイラの冗長な警告を抑止
            // This dialog is fixed at size 28, matching the input box.
            if (fontDialogForSurrogate.ShowDialog() == DialogResult.OK)
            {
                textBoxSurrogateInput.Font = fontDialogForSurrogate.Font;
                labelSurrogateFontName.Text = fontDialogForSurrogate.Font.Name;
            }
#pragma warning restore CA1416
        }

        private void textBoxSurrogateInput_TextChanged(object sender, EventArgs e)
        {
            listBoxForOneCharacter.Items.Clear();
            // Null or empty text leaves the list empty without calling the analyser.
            if(textBoxSurrogateInput.Text == null) return;
            if(textBoxSurrogateInput.Text == string.Empty) return;
            var unitChar = UnicodeAnalyser.Analyse(textBoxSurrogateInput.Text);
            foreach(var uc in unitChar)
            {
                listBoxForOneCharacter.Items.Add(uc.GetShowString());
            }
        }
    }
}
