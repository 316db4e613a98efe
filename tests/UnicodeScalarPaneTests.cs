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
            }
        }
    }
}
