/*
 * Pins down how Sentence, SentenceCh and Words cut text: the Easy and AbbrevExcluded split ways
 * for English, the Chinese stop marks, and one-character Chinese words.
 */
using SentenceAnalyzer;
using Xunit;

namespace Phonetic.Tests
{
    public class SentenceRuleTests
    {
        [Fact]
        public void EasySplitCutsAtEveryPunctuationMarkEvenAfterAnAbbreviation()
        {
            // Easy cuts at the period, colon, quotes, semicolon and line break alike, and drops
            // each of them.
            var sentence = new Sentence("Mr. Smith came: “home”;\r\nthen slept.", SplitWay.Easy);

            Assert.Equal(new[] { "Mr", " Smith came", " home", " then slept" }, sentence.SequenceSentenceData);
            // Words are split on spaces, and the leading space is gone.
            Assert.Equal(new[] { "Smith", "came" }, sentence.EachWordsInSentence[1].SequenceData);
        }

        [Fact]
        public void AbbrevExcludedKeepsAbbreviationsInsideTheSentence()
        {
            var sentence = new Sentence("Mr. Smith met Dr. Who. He slept. Then Mrs. Who left.", SplitWay.AbbrevExcluded);

            // The periods after Mr, Dr and Mrs do not end a sentence and stay in place, as do the
            // periods that do end one.
            Assert.Equal(new[] { "Mr. Smith met Dr. Who.", " He slept.", " Then Mrs. Who left." }, sentence.SequenceSentenceData);
            Assert.Equal(new[] { "Mr", "Smith", "met", "Dr", "Who" }, sentence.EachWordsInSentence[0].SequenceData);
            // A colon still cuts, and text after the last period is kept as its own piece.
            Assert.Equal(new[] { "Mr. Smith said:", " hi.", " Dr. Who" }, new Sentence("Mr. Smith said: hi. Dr. Who", SplitWay.AbbrevExcluded).SequenceSentenceData);
        }

        [Theory]
        [InlineData("no period here")]
        [InlineData("Mr. Smith")]
        public void AbbrevExcludedKeepsTextWithoutAPeriodWhole(string text)
        {
            var sentence = new Sentence(text, SplitWay.AbbrevExcluded);

            Assert.Equal(new[] { text }, sentence.SequenceSentenceData);
        }

        [Fact]
        public void SentenceChCutsAfterEachChineseStopAndKeepsTheRest()
        {
            var sentence = new SentenceCh("你好。再\r\n见！吗？好");

            // Each stop mark stays with its sentence, the line break inside 再见 is removed, and a
            // tail with no mark is kept.
            Assert.Equal(new[] { "你好。", "再见！", "吗？", "好" }, sentence.SequenceSentenceData);
            Assert.Equal(new[] { "你", "好", "。" }, sentence.EachWordsInSentence[0].SequenceData);
        }

        [Fact]
        public void ChineseWordsAreSingleCharactersWithSurrogatePairsKeptWhole()
        {
            // The space is dropped, and the surrogate pair 𩸽 counts as one character.
            var words = new Words("𩸽 が。", Language.Chinese);

            Assert.Equal(new[] { "𩸽", "が", "。" }, words.SequenceData);
        }
    }
}
