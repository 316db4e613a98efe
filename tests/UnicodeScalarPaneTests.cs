using System;
using System.Linq;
using System.Windows.Forms;
using Phonetic_Excel_Addin;
using ScalarInputUserControl;
using Xunit;

namespace Phonetic.Tests
{
    public class UnicodeScalarPaneTests
    {
        [Fact]
        public void ScalarValueShowsItsCharacterAndALoneSurrogateSaysSo()
        {
            using (var start = new AddInStart())
            {
                var pane = start.Pane<UnicodeScalarUserControl>(PaneIndex.ScalarInput);
                var scalar = Ui.Field<NumericUpDown>(pane, "numericUpDownUnicodeScalar");
                var preview = Ui.Field<TextBox>(pane, "textBoxForSMP");
                var surrogate = Ui.Field<Label>(pane, "labelSurrogate");

                scalar.Value = 0x29FBD;
                Assert.Equal("\U00029FBD", preview.Text);
                Assert.Equal("", surrogate.Text);

                scalar.Value = 0xD867;
                Assert.Equal("High Surrogate", surrogate.Text);
                Assert.Equal("", preview.Text);

                scalar.Value = 0xDE3D;
                Assert.Equal("Low Surrogate", surrogate.Text);

                scalar.Value = 0x1D800;
                Assert.Equal("\U0001D800", preview.Text);
                Assert.Equal("", surrogate.Text);

                // Past U+10FFFF there is no character: the last one stays.
                scalar.Value = 0x110000;
                Assert.Equal("\U0001D800", preview.Text);
                Assert.Equal("", surrogate.Text);

                var readOnly = Ui.Field<CheckBox>(pane, "checkBoxCopy");
                readOnly.Checked = false;
                Assert.False(preview.ReadOnly);
                readOnly.Checked = true;
                Assert.True(preview.ReadOnly);

                Ui.InDialog<Form>(Ui.Field<Button>(pane, "buttonForScalarFont").PerformClick, ChooseFont("DejaVu Serif"), "OK");
                Assert.Equal("DejaVu Serif", preview.Font.Name);
                Assert.Equal("DejaVu Serif", Ui.Field<Label>(pane, "labelFontName").Text);
            }
        }

        /// <summary>
        /// Picks the font in the font dialog's list of font names.
        /// </summary>
        internal static Action<Form> ChooseFont(string name)
        {
            return dialog =>
            {
                ListBox names = dialog.Controls.OfType<ListBox>().First(list => list.FindStringExact(name) >= 0);
                names.SelectedIndex = names.FindStringExact(name);
            };
        }

        [Fact]
        public void BreakdownListsEachVisibleCharacterWithItsUnitsAndEmptyTextEmptiesIt()
        {
            using (var start = new AddInStart())
            {
                var pane = start.Pane<UnicodeScalarUserControl>(PaneIndex.ScalarInput);
                var text = Ui.Field<TextBox>(pane, "textBoxSurrogateInput");
                var list = Ui.Field<ListBox>(pane, "listBoxForOneCharacter");

                text.Text = "\U00029E3Dか\u3099ʌ\u0301\u0301a";
                Assert.Equal(new[] { "[\U00029E3D]  s[0]=0xD867 s[1]=0xDE3D", "[か\u3099]  s[0]=0x304B s[1]=0x3099", "[ʌ\u0301\u0301]  s[0]=0x28C s[1]=0x301 s[2]=0x301", "[a]  s[0]=0x61" }, list.Items.Cast<string>());

                text.Text = "";
                Assert.Empty(list.Items);

                Ui.InDialog(Ui.Field<Button>(pane, "buttonSurrogateFont").PerformClick, ChooseFont("DejaVu Serif"), "OK");
                Assert.Equal("DejaVu Serif", text.Font.Name);
            }
        }
    }
}
