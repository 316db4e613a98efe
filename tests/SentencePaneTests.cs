/*
 * Runs the sentence analyzer pane end to end: choose a language, paste text, press Split, then
 * read the output box once the button is enabled again. The first class loads every dictionary
 * archive and checks the exact output format. The second clears the archives and checks that Split
 * comes back for each case while leaving the output empty.
 */
using System;
using System.Windows.Forms;
using Phonetic_Excel_Addin;
using Xunit;

namespace Phonetic.Tests
{
    public class SentencePaneTests : PaneTests<SentenceUserControl>
    {
        public SentencePaneTests() : base(PaneIndex.SetenceAnalyzer, Archives.All)
        {
        }

        /// <summary>
        /// Clears the output first so the returned text comes only from this split.
        /// </summary>
        private string SplitAndInsert(string language, string text, bool multipleMark = false)
        {
            Control<ComboBox>("comboBoxLangSelect").SelectedItem = language;
            Control<CheckBox>("checkBox_SimpleMultiple").Checked = multipleMark;
            Control<TextBox>("textBox_Output").Text = "";
            Control<TextBox>("textBox_Original").Text = text;
            var split = Control<Button>("buttonSplit");
            split.PerformClick();
            // The Split button being enabled again is what the test waits for before it reads the
            // output.
            Ui.Until(() => split.Enabled);
            return Control<TextBox>("textBox_Output").Text;
        }

        [Fact]
        public void EnglishSentencesAreEachFollowedByTheirPronunciationLine()
        {
            string output = SplitAndInsert("English", "Hello world. Hello there.");

            // Each sentence is followed by its pronunciation line with a trailing space, then a
            // blank line; the second sentence keeps its leading space, and "there" comes out as
            // dashes.
            Assert.Equal("Hello world\r\nhəlóʊ wə́ːrld \r\n\r\n Hello there\r\nhəlóʊ ----- \r\n\r\n", output);
            // The input "Hello world. Hello there." is 25 characters long, printed as eight
            // digits.
            Assert.Equal("Length : 00000025  (0.0%)", Control<Label>("labelOriginalLength").Text);
            Assert.Equal("Length : " + output.Length.ToString("D8") + "  (0.0%)", Control<Label>("labelOutputLength").Text);
            Assert.Equal("100.0%", Control<Label>("labelProgressConvert").Text);
        }

        [Theory]
        [InlineData("Chinese - Simplified", true, "万。\r\nwàn*   \r\n\r\n萬。\r\n-   \r\n\r\n")]
        [InlineData("Chinese - Simplified", false, "万。\r\nwàn   \r\n\r\n萬。\r\n-   \r\n\r\n")]
        [InlineData("Chinese - Traditional", false, "万。\r\nwàn   \r\n\r\n萬。\r\nwàn   \r\n\r\n")]
        public void ChineseSentencesAreEachFollowedByTheirReadings(string language, bool multipleMark, string expected)
        {
            Assert.Equal(expected, SplitAndInsert(language, "万。萬。", multipleMark));
        }
    }

    public class SentencePaneWithoutDictionariesTests : PaneTests<SentenceUserControl>
    {
        public SentencePaneWithoutDictionariesTests() : base(PaneIndex.SetenceAnalyzer, Archives.Clear)
        {
        }

        [Theory]
        [InlineData("")]
        [InlineData("English")]
        [InlineData("Chinese - Simplified")]
        public void SplitComesBackWhenNoLanguageIsChosenOrTheSplitFails(string language)
        {
            Control<ComboBox>("comboBoxLangSelect").SelectedItem = language;
            Control<TextBox>("textBox_Original").Text = "Hello.";
            var split = Control<Button>("buttonSplit");
            split.PerformClick();
            // The same wait, given 5 as its limit; the output must be empty whether no language
            // was chosen or the split had no dictionary to work with.
            Ui.Until(() => split.Enabled, 5);
            Assert.Equal("", Control<TextBox>("textBox_Output").Text);
        }
    }
}
