/*
 * Tests the dictionary-building rules directly on PhoneticDictUtility and its data classes. Each
 * test gets its own temporary folder, deleted afterwards. Files are written as UTF-8 without a
 * byte order mark. The last test works in the add-in's real data folder through Archives instead,
 * and clears it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using PhoneticDictionary;
using Xunit;

namespace Phonetic.Tests
{
    public class DictionaryRuleTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, and the GUID gives each instance a separate
        /// folder.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "phonetic-" + Guid.NewGuid().ToString("N"));

        public DictionaryRuleTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        private string WriteFile(string name, string text)
        {
            string path = Path.Combine(_folder, name);
            File.WriteAllText(path, text, new UTF8Encoding(false));
            return path;
        }

        [Fact]
        public void ExtractZipsTakesOnlyEntriesWithTheExtensionAndReportsAMissingArchive()
        {
            string zip = Path.Combine(_folder, "a.zip");
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                archive.CreateEntry("master/cmudict.dict");
                archive.CreateEntry("master/README.md");
            }
            string target = Path.Combine(_folder, "out");

            // The extension match ignores case: ".DICT" picks "cmudict.dict", skips README.md, and
            // drops the "master/" folder in the target. A second run into the same target still
            // succeeds.
            Assert.True(PhoneticDictUtility.ExtractZips(zip, ".DICT", target).Item1);
            Assert.Equal(new[] { "cmudict.dict" }, Directory.GetFiles(target).Select(Path.GetFileName));
            Assert.True(PhoneticDictUtility.ExtractZips(zip, ".dict", target).Item1);

            // A missing archive gives false with a message instead of an exception.
            Assert.Equal(Tuple.Create(false, "No zip file."), PhoneticDictUtility.ExtractZips(Path.Combine(_folder, "none.zip"), ".dict", target));
        }

        [Fact]
        public void MakeDictConvertsPhonesSkipsApostropheLinesCutsCommentsAndDropsUnknownPhones()
        {
            // Trace: "'bout" starts with an apostrophe and is dropped, while d'artagnan keeps its
            // inner apostrophe. The blank line is skipped. "# foreign french" is cut off. "odd"
            // vanishes entirely because Q1 is no known phone. "the(2)" keeps its suffix. HH AH0 L
            // OW1 becomes həlóʊ: AH0 gives ə, and stress 1 puts an acute on the vowel. Y becomes
            // j.
            WriteFile("cmudict.dict", "'bout B AW1 T\n\nhello HH AH0 L OW1\nd'artagnan D AH0 T AE1 N Y AH0 N # foreign french\nodd Q1 D\nthe(2) DH IY0\n");

            PhoneticDict dict = PhoneticDictUtility.MakeDict(_folder);

            Assert.Equal(new Dictionary<string, string>
            {
                ["hello"] = "həlóʊ",
                ["d'artagnan"] = "dətǽnjən",
                ["the(2)"] = "ði",
            }, dict.Dict);
        }

        [Fact]
        public void MakeDictWithoutTheFileLeavesNoDictionaryAndTellsWhy()
        {
            PhoneticDict dict = PhoneticDictUtility.MakeDict(_folder);

            // Without cmudict.dict, Dict stays null rather than empty, and ErrWordList holds at
            // least one entry.
            Assert.Null(dict.Dict);
            Assert.NotEmpty(dict.ErrWordList);
        }

        [Fact]
        public void MakeDictUnihanReadingKeepsTheFirstHanReadingOfEachField()
        {
            // Trace: the comment and blank lines are skipped. U+0041 is not Han, so no entry is
            // made. In "10003.040,10004.010:wàn,mò" only the part after the colon is kept. Of the
            // two kMandarin lines for 万 the first wins. "만:0E" keeps the part before the colon.
            // U+29FBD becomes a surrogate-pair key. The two-field "broken" line is ignored.
            WriteFile("Unihan_Readings.txt",
                "# comment\n\nU+0041\tkMandarin\ta\nU+4E07\tkHanyuPinyin\t10003.040,10004.010:wàn,mò\nU+4E07\tkMandarin\twàn\nU+4E07\tkMandarin\tmò\n" +
                "U+842C\tkHangul\t만:0E\nU+842C\tkKorean\tMAN\nU+29FBD\tkCantonese\tmaan6\nU+4E07\tbroken\n");

            PhoneticDictUnihan unihan = PhoneticDictUtility.MakeDictUnihanReading(_folder);

            Assert.Equal("wàn,mò", unihan.HanyuPinin["万"]);
            Assert.Equal("wàn", unihan.Mandarin["万"]);
            Assert.False(unihan.Mandarin.ContainsKey("A"));
            Assert.Equal("만", unihan.Hangul["萬"]);
            Assert.Equal("MAN", unihan.Korean["萬"]);
            Assert.Equal("maan6", unihan.Cantonese["\U00029FBD"]);
        }

        [Fact]
        public void MakeDictVariantsReadsUnihanAndEachCjkviFile()
        {
            string unihan = Path.Combine(_folder, "unihan");
            Directory.CreateDirectory(unihan);
            // Both variants of 万 are kept and joined by a comma in file order. The "<kHKGlyph" tag
            // after the second code point is dropped, giving "萬,万".
            File.WriteAllText(Path.Combine(unihan, "Unihan_Variants.txt"), "# comment\n\nU+4E07\tkTraditionalVariant\tU+842C\nU+4E07\tkZVariant\tU+4E07<kHKGlyph\n");
            // The comment, blank and comma-free header lines are skipped. In hydzd the third field
            // is taken and the fourth ignored.
            WriteFile("cjkvi-simplified.txt", "# comment\n\ncjkvi header\n万,cjkvi/simplified,萬\n");
            WriteFile("cjkvi-variants.txt", "萬,cjkvi/variant,万\n");
            WriteFile("dypytz-variants.txt", "丟,dypytz/variant,丢\n");
            WriteFile("hydzd-variants.txt", "乾,hydzd/simplified,干,extra\n");
            WriteFile("twedu-variants.txt", "台,twedu/variant,臺\n");

            VariantsDict variants = PhoneticDictUtility.MakeDictVariants(unihan, _folder);

            Assert.Equal("萬,万", variants.Unihan["万"]);
            Assert.Equal("萬", variants.CjkviSimplified["万"]);
            Assert.Equal("万", variants.Cjkvi["萬"]);
            Assert.Equal("丢", variants.Dypytz["丟"]);
            Assert.Equal("干", variants.Hydzd["乾"]);
            Assert.Equal("臺", variants.Twedu["台"]);
        }

        /// <summary>
        /// Pinlu counts decide first: the larger count wins (1234 over 5), and a tie keeps the
        /// first reading. With multipleMark, "*" is added when Pinlu has several readings. Without
        /// Pinlu, the first HanyuPinyin reading is used, with "+" marking several readings. A
        /// single reading gets no mark. Pinlu without counts ("none") gives "", and so do no
        /// entries at all.
        /// </summary>
        [Theory]
        [InlineData("wàn,mò", "wàn(1234) mò(5)", true, "wàn*")]
        [InlineData("wàn,mò", "wàn(5) mò(1234)", false, "mò")]
        [InlineData("wàn,mò", "wàn(5) mò(5)", false, "wàn")]
        [InlineData("wàn,mò", null, false, "wàn")]
        [InlineData("wàn,mò", null, true, "wàn+")]
        [InlineData("wàn", null, true, "wàn")]
        [InlineData("wàn,mò", "none", false, "")]
        [InlineData(null, null, false, "")]
        public void GetFirstRankPininTakesTheMostFrequentReadingAndMarksMultipleOnes(string pinyin, string pinlu, bool multipleMark, string expected)
        {
            var unihan = new PhoneticDictUnihan();
            var pinyinDict = new Dictionary<string, string>();
            var pinluDict = new Dictionary<string, string>();
            if (pinyin != null) pinyinDict["万"] = pinyin;
            if (pinlu != null) pinluDict["万"] = pinlu;
            // Only the third (Pinlu) and fourth (HanyuPinyin) dictionaries are given; the other
            // ten are null, so this lookup must work from these two alone.
            unihan.Set(null, null, pinluDict, pinyinDict, null, null, null, null, null, null, null, null);

            Assert.Equal(expected, unihan.GetFirstRankPinin("万", multipleMark));
        }

        [Fact]
        public void GetDataCollectsVariantsOnlyFromTheSourcesItIsAskedFor()
        {
            var variants = new VariantsDict();
            // The three calls line up the flags with Set's arguments. The empty piece of "萬," is
            // dropped. The repeated 萬 from the second source appears once. The third source is
            // searched by value: 萬 maps to "万,卍", so 萬 and 卍 come back without 万 itself. A null or
            // empty source adds nothing.
            variants.Set(
                new Dictionary<string, string> { ["万"] = "萬," },
                new Dictionary<string, string> { ["万"] = "萬" },
                new Dictionary<string, string> { ["萬"] = "万,卍" },
                null,
                new Dictionary<string, string> { ["万"] = "丆" },
                new Dictionary<string, string>());

            Assert.Equal(new[] { "萬", "丆" }, variants.GetData("万", true, true, false, true, true, true));
            Assert.Equal(new[] { "萬", "卍" }, variants.GetData("万", false, false, true, false, false, false));
            Assert.Empty(variants.GetData("万", false, false, false, true, false, true));
        }

        [Fact]
        public void AddinUtilityMakesPerOfficeFoldersUnderCommonApplicationData()
        {
            string common = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // The Office name's case does not matter: "excel" gives an "Excel" folder under
            // CommonApplicationData. An Office name with no folder gives "".
            Assert.Equal(common + "\\ZaltaDor\\Phonetic\\Excel", LanvaRen.AddinUtility.GetProgramDataPathEachAddin("Phonetic", "excel"));
            Assert.Equal("", LanvaRen.AddinUtility.GetProgramDataPathEachAddin("Phonetic", "Visio"));

            // This clears the same Dict folder the pane tests fill, one reason the tests run one
            // at a time.
            Archives.Clear();
            Tuple<bool, string> folder = LanvaRen.AddinUtility.CheckAndMakeProgramDataPath("Phonetic", "COMMON", "Dict\\CmuDict\\my_cmu\\");
            Assert.True(folder.Item1);
            Assert.True(Directory.Exists(folder.Item2));
            // GetFullPath on both sides evens out the mix of "\\" and "/" separators.
            Assert.Equal(Path.GetFullPath(Archives.Dict + "CmuDict/my_cmu"), Path.GetFullPath(folder.Item2));
            // Only the file's existence is checked: false before the archive exists, true once
            // Cmu("") writes one holding just an empty cmudict.dict.
            Assert.False(LanvaRen.AddinUtility.CheckAndMakeProgramDataFile("Phonetic", "COMMON", "Dict\\CmuDict\\", "cmudict-master.zip").Item1);
            Archives.Cmu("");
            Assert.True(LanvaRen.AddinUtility.CheckAndMakeProgramDataFile("Phonetic", "COMMON", "Dict\\CmuDict\\", "cmudict-master.zip").Item1);
            // An unknown Office name gives false with an empty path.
            Assert.Equal(Tuple.Create(false, ""), LanvaRen.AddinUtility.CheckAndMakeProgramDataPath("Phonetic", "Visio"));
        }
    }
}
