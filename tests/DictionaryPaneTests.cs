/*
 * Drives the dictionary pane through its private controls after Archives.All has been laid out, so
 * the pane knows "hello", "world", 万 and 萬 with their readings and variants. Assigning the word
 * text updates the readings at once, so the assertions follow each assignment without pumping.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Phonetic_Excel_Addin;
using Xunit;

namespace Phonetic.Tests
{
    public class DictionaryPaneTests : PaneTests<PhoneticDictUserControl>
    {
        public DictionaryPaneTests() : base(PaneIndex.PhoneticDictionary, Archives.All)
        {
        }

        private TextBox Word => Control<TextBox>("textBoxTargetWord");
        private TextBox Pronunciation => Control<TextBox>("textBoxPronunciation");
        private TextBox Variants => Control<TextBox>("textBoxVariants");

        [Fact]
        public void EnglishWordShowsItsPronunciationAsTypedAndByTheLookupButton()
        {
            Word.Text = "hello";
            Assert.Equal("həlóʊ", Pronunciation.Text);

            Pronunciation.Text = "";
            Control<Button>("buttonGetPhonetic").PerformClick();
            Assert.Equal("həlóʊ", Pronunciation.Text);

            Word.Text = "xyzzy";
            Assert.Equal("No Pronuciation Data", Pronunciation.Text);

            Word.Text = "";
            Assert.Equal("", Pronunciation.Text);
            // An empty word clears the readings and hides the variants box.
            Assert.False(Variants.Visible);
        }

        /// <summary>
        /// The rows show how each language formats readings. Simplified lists the HanyuPinyin and
        /// Pinlu fields. Total pairs 萬's Mandarin reading with 万's HanyuPinyin. Korean ends without
        /// a trailing newline.
        /// </summary>
        [Theory]
        [InlineData("Chinese - Simplified", "万", "Pinin: wàn,mò\r\nPinlu: wàn(1234) mò(5)\r\n", "萬\r\n")]
        [InlineData("Chinese - Traditional", "萬", "wàn\r\n", "万\r\n")]
        [InlineData("Chinese - Total", "万", "Trad  :wàn\r\nSimple:wàn,mò\r\n", "萬\r\n")]
        [InlineData("Korean", "萬", "Hangul: 만\r\nKorean: MAN", "万\r\n")]
        public void ChineseAndKoreanReadingsComeWithTheirVariants(string language, string word, string readings, string variants)
        {
            Control<ComboBox>("comboBoxLangSelect").SelectedItem = language;
            Word.Text = word;
            Assert.Equal(readings, Pronunciation.Text);
            Assert.Equal(variants, Variants.Text);
            Assert.True(Variants.Visible);
        }

        [Fact]
        public void SpeechSpeaksTheWordWithTheDefaultVoiceThenTheChosenOne()
        {
            var voices = Control<ComboBox>("comboBoxVoices");
            // Each item is shown with a prefix before a colon; the text up to the next colon is
            // compared, so a voice name must not contain a colon.
            Assert.Equal(new[] { "Stand-in English Voice", "Stand-in Chinese Voice" }, voices.Items.Cast<string>().Select(item => item.Split(':')[1]));
            var speech = Control<Button>("buttonSpeech");
            Word.Text = "hello";

            using (var spoken = new SpokenText())
            {
                // Speak returns only after writing, so the two clicks give two lines in order:
                // first the default voice, then the voice at index 1.
                speech.PerformClick();
                voices.SelectedIndex = 1;
                speech.PerformClick();
                Assert.Equal("Stand-in English Voice: hello" + Environment.NewLine + "Stand-in Chinese Voice: hello" + Environment.NewLine, spoken.Text);
            }
        }
    }
}
