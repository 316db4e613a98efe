/*
 * Drives the on-screen phonetic keyboard pane through simulated clicks and its settings dialog,
 * then checks what lands in the pane's text line and how the keys are laid out. The base class is
 * given the keyboard pane index and the archive-clearing setup. The expression-bodied properties
 * below fetch the pane's members again on every access, so a test always sees a replaced key array
 * or setting object. Click puts the real cursor over a key before sending mouse events, so each
 * typing assertion depends on the layout computed just before it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Phonetic_Excel_Addin;
using PhoneticKeyboard;
using Xunit;

namespace Phonetic.Tests
{
    public class KeyboardPaneTests : PaneTests<PhoneticKeyboardUserControl>
    {
        public KeyboardPaneTests() : base(PaneIndex.PhoneticScreenKeyBoard, Archives.Clear)
        {
        }

        private KeyBoardSetting Setting => Control<KeyBoardSetting>("_keyBoardSetting");
        private KeyShape[] Shapes => Control<KeyShape[]>("keyShapes");
        private KeyChar[] Keys => Control<KeyChar[]>("keyChars");
        private string Line => Control<TextBox>("textBoxLineWrite").Text;

        /// <summary>
        /// Puts the pointer on the key and presses the left button, as a user does.
        /// </summary>
        private void Click(int key)
        {
            // The mouse events sent below carry position 0,0, so it is this cursor placement, on
            // the key's rounded center mapped to screen coordinates, that points at the key.
            Cursor.Position = Pane.PointToScreen(Point.Round(Shapes[key].Center));
            Ui.Pump();
            Ui.Call(Pane, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Ui.Call(Pane, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        [Fact]
        public void AClickOnAKeyAppendsItsOutputAndAltTypesTheOtherLayer()
        {
            // The test starts in the 10-column layout, where index 10 is the first key of the
            // second row and index 12 the third; their normal outputs build "qe".
            Click(10);
            Click(12);
            Assert.Equal("qe", Line);

            // Checking this box switches clicks to the other layer, so the same key 10 now appends
            // "ʌ" instead of "q", and the earlier text stays.
            Control<CheckBox>("checkBox1").Checked = true;
            Click(10);
            Assert.Equal("qeʌ", Line);

            // The font dialog is answered with DejaVu Serif and OK, and the chosen font has to
            // reach the text line.
            Ui.InDialog(Control<Button>("buttonSelectFont").PerformClick, Ui.ChooseFont("DejaVu Serif"), "OK");
            Assert.Equal("DejaVu Serif", Control<TextBox>("textBoxLineWrite").Font.Name);
        }

        [Theory]
        [InlineData("English", 4, 10)]
        [InlineData("Bopomofo", 4, 12)]
        [InlineData("Bopomofo-Pinyin", 4, 12)]
        [InlineData("Italian", 4, 10)]
        [InlineData("Spanish", 4, 12)]
        [InlineData("Pinyin-Tone", 4, 10)]
        [InlineData("Pinyin-IPA", 5, 10)]
        [InlineData("Russian", 4, 12)]
        [InlineData("IPA-PULMONIC", 8, 12)]
        [InlineData("IPA-VOWELS", 7, 12)]
        [InlineData("IPA-NONPULMONIC", 5, 10)]
        [InlineData("IPA-DIACLITICS", 3, 12)]
        [InlineData("IPA-OTHER", 4, 12)]
        public void EachLayoutLaysOutItsOwnKeysAndTypesThem(string layout, int rows, int columns)
        {
            var combo = Control<ComboBox>("comboBoxPhoneSelect");
            // Thirteen entries, one for each InlineData row of this theory.
            Assert.Equal(13, combo.Items.Count);
            KeyChar[] before = Keys;

            combo.SelectedItem = layout;
            Pane.Refresh();

            Assert.Equal(rows, Setting.KeyRowNum);
            Assert.Equal(columns, Setting.KeyColNum);
            // English is the layout shown at start, so only it may keep the same key array; any
            // other choice has to put in a new array object.
            Assert.True(layout == "English" || before != Keys);
            // Index `columns` is the first key of the second row, so this difference is the height
            // of one row.
            float rowHeight = Shapes[columns].Center.Y - Shapes[0].Center.Y;
            // The last key of the grid, index rows*columns-1, must sit rows-1 row heights under
            // the first; for IPA-PULMONIC that is index 95, seven rows down, compared to one
            // decimal place.
            Assert.Equal(Shapes[0].Center.Y + (rows - 1) * rowHeight, Shapes[rows * columns - 1].Center.Y, 1);
            // Takes the highest-index key that is visible and has normal-layer output, so blank or
            // hidden cells are never clicked.
            int key = Enumerable.Range(0, rows * columns).Last(i => Keys[i].Visibility && Keys[i].GetOutput(ActionKey.nonePressAdditional) != string.Empty);
            Click(key);
            // The text line starts empty in each run, so after one click it holds exactly that
            // key's output.
            Assert.Equal(Keys[key].GetOutput(ActionKey.nonePressAdditional), Line);
        }

        /// <summary>
        /// Opens the settings dialog with the Setting button and closes it with the given button.
        /// </summary>
        private void Settings(Action<PhoneteicKeyboard_SettingForm> choose, string closeWith)
        {
            Ui.InDialog(Control<Button>("buttonSetting").PerformClick, choose, closeWith);
        }

        [Fact]
        public void SettingsAppliedWithOkReLayTheKeysAndCancelKeepsTheDialogsChanges()
        {
            // Clicking Ellipse and then Hexagonal leaves Hexagonal selected; magnification 100
            // becomes 1.0, and the table radio button turns off the staggered keyboard shape.
            Settings(form =>
            {
                Ui.Field<RadioButton>(form, "radioButton_KeyShapeEllipse").PerformClick();
                Ui.Field<RadioButton>(form, "radioButton_KeyShapeHex").PerformClick();
                Ui.Field<ComboBox>(form, "comboBox_KeyCol").SelectedItem = "12";
                Ui.Field<NumericUpDown>(form, "numericUpDown_KeyBoardMagnification").Value = 100;
                Ui.Field<RadioButton>(form, "radioButton_TableType").PerformClick();
            }, "button_OK");

            Assert.Equal(ShapeType.Hexagonal, Setting.KeyShapeType);
            Assert.Equal(12, Setting.KeyColNum);
            Assert.Equal(1f, Setting.Magnification);
            Assert.False(Setting.KeyBoardTypeShape);
            // Hexagonal keys 68 wide with a 3 margin, in a table: no stagger between rows.
            Assert.Equal(71f, Shapes[1].Center.X - Shapes[0].Center.X, 3);
            // With 12 columns, key 12 begins the second row, and an equal X means the rows line
            // up.
            Assert.Equal(Shapes[0].Center.X, Shapes[12].Center.X, 3);
            // In the 12-column layout key 12 is the key that types "q".
            Click(12);
            Assert.Equal("q", Line);

            Settings(form =>
            {
                Ui.Field<RadioButton>(form, "radioButton_KeyShapeRoundRect").PerformClick();
                Ui.Field<RadioButton>(form, "radioButton_KeyShapeEllipse").PerformClick();
                Ui.Field<ComboBox>(form, "comboBox_KeyCol").SelectedItem = "10";
                Ui.Field<NumericUpDown>(form, "numericUpDown_KeyBoardMagnification").Value = 200;
                Ui.Field<RadioButton>(form, "radioButton_KeyboardType").PerformClick();
            }, "button_OK");

            Assert.Equal(ShapeType.Ellipse, Setting.KeyShapeType);
            // Ellipse keys 60 wide at 200% with a 3 margin, each row staggered by a twelfth.
            Assert.Equal(123f, Shapes[1].Center.X - Shapes[0].Center.X, 3);
            // The stagger is the scaled key width divided by 12: 60 × 2 = 120, and 120 / 12 = 10.
            Assert.Equal(10f, Shapes[10].Center.X - Shapes[0].Center.X, 3);
            // Back at 10 columns, key 10 types "q" again, appended after the first one.
            Click(10);
            Assert.Equal("qq", Line);

            // Keeps the current array so the check after Cancel can compare by reference.
            KeyShape[] laidOut = Shapes;
            Settings(form => Ui.Field<RadioButton>(form, "radioButton_KeyShapeRoundRect").PerformClick(), "button_Cancel");
            // Cancel still leaves the dialog's shape choice in the setting, yet the keys are not
            // laid out again: the shapes array stays the same object.
            Assert.Equal(ShapeType.RoundRect, Setting.KeyShapeType);
            Assert.Same(laidOut, Shapes);
        }
    }
}
