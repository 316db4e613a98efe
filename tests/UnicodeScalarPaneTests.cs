/*
 * Exercises the Unicode scalar pane: a number box that previews the character for a scalar value
 * or names a lone surrogate, a read-only toggle, font dialogs, and a list that breaks text into
 * characters with their UTF-16 code units in hex. Each assertion reads the pane's controls right
 * after a value is set.
 */
using System.Linq;
using System.Windows.Forms;
using Phonetic_Excel_Addin;
using ScalarInputUserControl;
using Xunit;

namespace Phonetic.Tests
{
    public class UnicodeScalarPaneTests : PaneTests<UnicodeScalarUserControl>
    {
        public UnicodeScalarPaneTests() : base(PaneIndex.ScalarInput, Archives.Clear)
        {
        }

        [Fact]
        public void ScalarValueShowsItsCharacterAndALoneSurrogateSaysSo()
        {
            var scalar = Control<NumericUpDown>("numericUpDownUnicodeScalar");
            var preview = Control<TextBox>("textBoxForSMP");
            var surrogate = Control<Label>("labelSurrogate");

            scalar.Value = 0x29FBD;
            Assert.Equal("\U00029FBD", preview.Text);
            Assert.Equal("", surrogate.Text);

            // 0xD867 lies in the high surrogate range, so there is no character to preview.
            scalar.Value = 0xD867;
            Assert.Equal("High Surrogate", surrogate.Text);
            Assert.Equal("", preview.Text);

            scalar.Value = 0xDE3D;
            Assert.Equal("Low Surrogate", surrogate.Text);

            // 0x1D800 ends in D800 but lies above the surrogate range, so it previews as a
            // character and the label clears.
            scalar.Value = 0x1D800;
            Assert.Equal("\U0001D800", preview.Text);
            Assert.Equal("", surrogate.Text);

            var readOnly = Control<CheckBox>("checkBoxCopy");
            // The checkbox drives ReadOnly on the preview box directly.
            readOnly.Checked = false;
            Assert.False(preview.ReadOnly);
            readOnly.Checked = true;
            Assert.True(preview.ReadOnly);

            Ui.InDialog<Form>(Control<Button>("buttonForScalarFont").PerformClick, Ui.ChooseFont("DejaVu Serif"), "OK");
            Assert.Equal("DejaVu Serif", preview.Font.Name);
            Assert.Equal("DejaVu Serif", Control<Label>("labelFontName").Text);
        }

        [Fact]
        public void BreakdownListsEachVisibleCharacterWithItsUnitsAndEmptyTextEmptiesIt()
        {
            var text = Control<TextBox>("textBoxSurrogateInput");
            var list = Control<ListBox>("listBoxForOneCharacter");

            text.Text = "\U00029E3Dか\u3099ʌ\u0301\u0301a";
            // Combining marks stay with their base, even two acutes after ʌ; units print as
            // uppercase hex without padding, as 0x61 and 0x28C show.
            Assert.Equal(new[] { "[\U00029E3D]  s[0]=0xD867 s[1]=0xDE3D", "[か\u3099]  s[0]=0x304B s[1]=0x3099", "[ʌ\u0301\u0301]  s[0]=0x28C s[1]=0x301 s[2]=0x301", "[a]  s[0]=0x61" }, list.Items.Cast<string>());

            text.Text = "";
            // Emptying the text clears the list.
            Assert.Empty(list.Items);

            Ui.InDialog(Control<Button>("buttonSurrogateFont").PerformClick, Ui.ChooseFont("DejaVu Serif"), "OK");
            Assert.Equal("DejaVu Serif", text.Font.Name);
        }
    }
}
