/*
 * Builds lookup dictionaries from data files for a phonetic keyboard: a word-to-IPA table from the
 * CMU pronouncing dictionary, per-field character reading tables from the Unihan readings file,
 * and character-variant tables from the Unihan variants file and several cjkvi-style variant
 * lists. Each builder reads one fixed file name under the folder it is given, skips blank and
 * marker lines, parses each remaining line, and catches per-line failures so that it can move on
 * to the next line. Variant tables map a character to a comma-separated string of related
 * characters. The Remove, Normalize and Union helpers split, merge and deduplicate those strings,
 * and GetRelationData queries the merged result. Builders that take a progress reporter compute a
 * percentage from iniNum plus a local line count, divided by totalNum.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.IO.Compression;
using System.Text;

namespace PhoneticDictionary
{
    /// <summary>
    /// Has no fields, so the only state is the arguments and the dictionaries that callers pass
    /// from one method into the next.
    /// </summary>
    public static class PhoneticDictUtility
    {
        /// <summary>
        /// Unpacks the entries of one zip archive whose names end with the given extension into a
        /// single folder. It returns (true, elapsed time) on success, (false, "No zip file.") when
        /// the archive path does not exist, and (false, exception message) when anything throws.
        /// </summary>
        public static Tuple<bool, string> ExtractZips(string orgZipFilePath, string unzipFileExtension, string dstExtractPath)
        {
            bool flag = false;
            string bodyText = string.Empty;

            // The existence check runs before the destination folder is created, so a missing
            // archive leaves the file system untouched.
            if (!File.Exists(orgZipFilePath))
            {
                return new Tuple<bool, string>(flag, "No zip file.");
            }

            try
            {
                var sw = new Stopwatch();
                sw.Start();

                // CreateDirectory does nothing when the folder already exists, so repeated calls
                // into the same destination are allowed.
                Directory.CreateDirectory(dstExtractPath);
                using (ZipArchive archive = ZipFile.OpenRead(orgZipFilePath))
                {
                    // The extension match ignores case, so ".TXT" and ".txt" both qualify. Entries
                    // are taken in FullName order, which fixes which file is written last when two
                    // entries share a name.
                    foreach (var esamp in archive.Entries.Where(esamp => esamp.FullName.EndsWith(unzipFileExtension, StringComparison.OrdinalIgnoreCase)).OrderBy(esamp => esamp.FullName))
                    {
                        // Only the entry's Name, without its folder part, is joined to the
                        // destination, so the archive's folders are flattened. With overwrite set
                        // to true, "a/x.txt" and then "b/x.txt" both land on x.txt, and the later
                        // one in FullName order is the one that remains.
                        esamp.ExtractToFile(Path.Combine(dstExtractPath, esamp.Name), true);
                    }
                }

                sw.Stop();

                flag = true;
                // On success the message is the elapsed time followed by a unit tag, for example
                // "153[ms]".
                bodyText = sw.ElapsedMilliseconds + "[ms]";

            }
            catch (Exception ex)
            {
                // Files extracted before the exception stay on disk. Only the flag and the message
                // report the failure.
                flag = false;
                bodyText = ex.Message;
            }

            return new Tuple<bool, string>(flag, bodyText);
        }

        /// <summary>
        /// Returns a 69-entry table: 15 ARPAbet vowels, each with a stress digit of 0, 1 or 2 (45
        /// keys), plus 24 consonants. Each key maps to an IPA string, and MakeDict concatenates
        /// those strings to build a word's pronunciation. If any Add throws, the method returns
        /// null instead of a partial table.
        /// </summary>
        public static Dictionary<string, string> MakeDictConvertElement_Ori()
        {
            Dictionary<string, string> map_arpabet_to_kanji = new Dictionary<string, string>();

            try
            {
                // These vowel strings pair row by row with the ARPAbet codes further down. In most
                // rows the stress-1 form carries an acute accent and the stress-2 form a grave
                // accent, while several stress-0 forms collapse to "ə".
                string A1 = "ə";
                string A2 = "ɑ́ː";
                string A3 = "ɑ̀ː";
                string AA1 = "æ";
                string AA2 = "ǽ";
                string AA3 = "æ̀";
                string AB1 = "ə";
                string AB2 = "ʌ́";
                string AB3 = "ʌ̀";
                string AC1 = "ɔ";
                string AC2 = "ɔ́ː";
                string AC3 = "ɔ̀ː";
                string AD1 = "aʊ";
                string AD2 = "áʊ";
                string AD3 = "àʊ";
                string AE1 = "aɪ";
                string AE2 = "áɪ";
                string AE3 = "àɪ";
                string AF1 = "e";
                string AF2 = "é";
                string AF3 = "ə̀";
                string AG1 = "ər";
                string AG2 = "ə́ːr";
                string AG3 = "ə̀ːr";
                string AH1 = "eɪ";
                string AH2 = "éɪ";
                string AH3 = "èɪ";
                string AI1 = "ɪ";
                string AI2 = "ɪ́";
                string AI3 = "ɪ̀";
                string AJ1 = "i";
                string AJ2 = "ɪ́";
                string AJ3 = "ɪ̀";
                string AK1 = "ə";
                string AK2 = "óʊ";
                string AK3 = "òʊ";
                string AL1 = "ɔɪ";
                string AL2 = "ɔ́ɪ";
                string AL3 = "ɔ̀ɪ";
                string AM1 = "ʊ";
                string AM2 = "ʊ́";
                string AM3 = "ʊ̀";
                string AN1 = "u";
                string AN2 = "úː";
                string AN3 = "ùː";
                // ARPAbet vowel codes in the same row order as the IPA strings above, so AO1 pairs
                // with A1, AP1 with AA1, and so on. The 0/1/2 suffix is the CMU stress digit.
                string AO1 = "AA0";
                string AO2 = "AA1";
                string AO3 = "AA2";
                string AP1 = "AE0";
                string AP2 = "AE1";
                string AP3 = "AE2";
                string AQ1 = "AH0";
                string AQ2 = "AH1";
                string AQ3 = "AH2";
                string AR1 = "AO0";
                string AR2 = "AO1";
                string AR3 = "AO2";
                string AS1 = "AW0";
                string AS2 = "AW1";
                string AS3 = "AW2";
                string AT1 = "AY0";
                string AT2 = "AY1";
                string AT3 = "AY2";
                string AU1 = "EH0";
                string AU2 = "EH1";
                string AU3 = "EH2";
                string AV1 = "ER0";
                string AV2 = "ER1";
                string AV3 = "ER2";
                string AW1 = "EY0";
                string AW2 = "EY1";
                string AW3 = "EY2";
                string AX1 = "IH0";
                string AX2 = "IH1";
                string AX3 = "IH2";
                string AY1 = "IY0";
                string AY2 = "IY1";
                string AY3 = "IY2";
                string AZ1 = "OW0";
                string AZ2 = "OW1";
                string AZ3 = "OW2";
                string BA1 = "OY0";
                string BA2 = "OY1";
                string BA3 = "OY2";
                string BB1 = "UH0";
                string BB2 = "UH1";
                string BB3 = "UH2";
                string BC1 = "UW0";
                string BC2 = "UW1";
                string BC3 = "UW2";

                // Consonant IPA symbols. D1 to D24 pair by index with the ARPAbet codes E1 to E24
                // that follow.
                string D1 = "b";
                string D2 = "ʧ";
                string D3 = "d";
                string D4 = "ð";
                string D5 = "f";
                string D6 = "ɡ";
                string D7 = "h";
                string D8 = "ʤ";
                string D9 = "k";
                string D10 = "l";
                string D11 = "m";
                string D12 = "n";
                string D13 = "ŋ";
                string D14 = "p";
                string D15 = "r";
                string D16 = "s";
                string D17 = "ʃ";
                string D18 = "t";
                string D19 = "θ";
                string D20 = "v";
                string D21 = "w";
                string D22 = "j";
                string D23 = "z";
                string D24 = "ʒ";
                string E1 = "B";
                string E2 = "CH";
                string E3 = "D";
                string E4 = "DH";
                string E5 = "F";
                string E6 = "G";
                string E7 = "HH";
                string E8 = "JH";
                string E9 = "K";
                string E10 = "L";
                string E11 = "M";
                string E12 = "N";
                string E13 = "NG";
                string E14 = "P";
                string E15 = "R";
                string E16 = "S";
                string E17 = "SH";
                string E18 = "T";
                string E19 = "TH";
                string E20 = "V";
                string E21 = "W";
                string E22 = "Y";
                string E23 = "Z";
                string E24 = "ZH";

                // Each Add uses a code as the key and the IPA form as the value. For example,
                // "AA0" maps to "ə" and "AA1" maps to "ɑ́ː". All 45 vowel keys are distinct, so
                // these Adds do not collide.
                map_arpabet_to_kanji.Add(AO1, A1);
                map_arpabet_to_kanji.Add(AO2, A2);
                map_arpabet_to_kanji.Add(AO3, A3);
                map_arpabet_to_kanji.Add(AP1, AA1);
                map_arpabet_to_kanji.Add(AP2, AA2);
                map_arpabet_to_kanji.Add(AP3, AA3);
                map_arpabet_to_kanji.Add(AQ1, AB1);
                map_arpabet_to_kanji.Add(AQ2, AB2);
                map_arpabet_to_kanji.Add(AQ3, AB3);
                map_arpabet_to_kanji.Add(AR1, AC1);
                map_arpabet_to_kanji.Add(AR2, AC2);
                map_arpabet_to_kanji.Add(AR3, AC3);
                map_arpabet_to_kanji.Add(AS1, AD1);
                map_arpabet_to_kanji.Add(AS2, AD2);
                map_arpabet_to_kanji.Add(AS3, AD3);
                map_arpabet_to_kanji.Add(AT1, AE1);
                map_arpabet_to_kanji.Add(AT2, AE2);
                map_arpabet_to_kanji.Add(AT3, AE3);
                map_arpabet_to_kanji.Add(AU1, AF1);
                map_arpabet_to_kanji.Add(AU2, AF2);
                map_arpabet_to_kanji.Add(AU3, AF3);
                map_arpabet_to_kanji.Add(AV1, AG1);
                map_arpabet_to_kanji.Add(AV2, AG2);
                map_arpabet_to_kanji.Add(AV3, AG3);
                map_arpabet_to_kanji.Add(AW1, AH1);
                map_arpabet_to_kanji.Add(AW2, AH2);
                map_arpabet_to_kanji.Add(AW3, AH3);
                map_arpabet_to_kanji.Add(AX1, AI1);
                map_arpabet_to_kanji.Add(AX2, AI2);
                map_arpabet_to_kanji.Add(AX3, AI3);
                map_arpabet_to_kanji.Add(AY1, AJ1);
                map_arpabet_to_kanji.Add(AY2, AJ2);
                map_arpabet_to_kanji.Add(AY3, AJ3);
                map_arpabet_to_kanji.Add(AZ1, AK1);
                map_arpabet_to_kanji.Add(AZ2, AK2);
                map_arpabet_to_kanji.Add(AZ3, AK3);
                map_arpabet_to_kanji.Add(BA1, AL1);
                map_arpabet_to_kanji.Add(BA2, AL2);
                map_arpabet_to_kanji.Add(BA3, AL3);
                map_arpabet_to_kanji.Add(BB1, AM1);
                map_arpabet_to_kanji.Add(BB2, AM2);
                map_arpabet_to_kanji.Add(BB3, AM3);
                map_arpabet_to_kanji.Add(BC1, AN1);
                map_arpabet_to_kanji.Add(BC2, AN2);
                map_arpabet_to_kanji.Add(BC3, AN3);

                // Consonants map one to one, for example "CH" to "ʧ" and "NG" to "ŋ".
                map_arpabet_to_kanji.Add(E1, D1);
                map_arpabet_to_kanji.Add(E2, D2);
                map_arpabet_to_kanji.Add(E3, D3);
                map_arpabet_to_kanji.Add(E4, D4);
                map_arpabet_to_kanji.Add(E5, D5);
                map_arpabet_to_kanji.Add(E6, D6);
                map_arpabet_to_kanji.Add(E7, D7);
                map_arpabet_to_kanji.Add(E8, D8);
                map_arpabet_to_kanji.Add(E9, D9);
                map_arpabet_to_kanji.Add(E10, D10);
                map_arpabet_to_kanji.Add(E11, D11);
                map_arpabet_to_kanji.Add(E12, D12);
                map_arpabet_to_kanji.Add(E13, D13);
                map_arpabet_to_kanji.Add(E14, D14);
                map_arpabet_to_kanji.Add(E15, D15);
                map_arpabet_to_kanji.Add(E16, D16);
                map_arpabet_to_kanji.Add(E17, D17);
                map_arpabet_to_kanji.Add(E18, D18);
                map_arpabet_to_kanji.Add(E19, D19);
                map_arpabet_to_kanji.Add(E20, D20);
                map_arpabet_to_kanji.Add(E21, D21);
                map_arpabet_to_kanji.Add(E22, D22);
                map_arpabet_to_kanji.Add(E23, D23);
                map_arpabet_to_kanji.Add(E24, D24);
            }
            catch (Exception)
            {
                // A null result means no conversion table. MakeDict then fails on every line's
                // lookup, and each of those failures is caught per line.
                return null;
            }

            return map_arpabet_to_kanji;
        }

        /// <summary>
        /// Reads cmudict.dict from the given folder and turns each "word PHONE PHONE ..." line into
        /// word → concatenated IPA string. It returns the dictionary together with timings for the
        /// read phase and the convert phase and a processed-line count. If the file cannot be read,
        /// only ErrWordList is set.
        /// </summary>
        public static PhoneticDict MakeDict(string filePath, IProgress<float> progress = null, long iniNum = 0, long totalNum = 0)
        {
            var ret = new PhoneticDict();

            // One counter spans both phases: it is incremented once per raw line while reading and
            // again once per kept line while converting.
            long processNum = 0;

            Stopwatch sw1_w = new Stopwatch();
            Stopwatch sw2_w = new Stopwatch();

            // Read Data
            sw1_w.Start();
            var readData = new List<string>();
            try
            {
                // The path is built by appending a backslash and a fixed file name to filePath.
                // The file is decoded as UTF-8.
                using (StreamReader sr = new StreamReader((filePath + "\\cmudict.dict"), System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    var tmpRead = "";
                    while ((tmpRead = sr.ReadLine()) != null)
                    {
                        processNum++;
                        // Empty lines and lines beginning with an apostrophe are skipped.
                        if (tmpRead.Length != 0 && tmpRead.Substring(0, 1) != "'") readData.Add(tmpRead);
                    }
                }
            }
            catch (Exception ex)
            {
                // The read phase is all-or-nothing. A failure returns at once with the message,
                // without converting any lines already read.
                ret.ErrWordList = ex.Message;
                sw1_w.Stop();
                return ret;
            }

            // The percentage uses long integer division before the cast, so it is truncated. For
            // example, iniNum 0, processNum 250 and totalNum 1000 report 25.0. totalNum must be
            // non-zero whenever a progress reporter is passed.
            if (progress != null) progress.Report((float)((iniNum + processNum) * 100 / totalNum));

            sw1_w.Stop();

            // Convert Data
            sw2_w.Start();
            // The table is built once per call and shared by every line.
            var arpabetToKanjiConverter = MakeDictConvertElement_Ori();
            var cmudict = new Dictionary<string, string>();
            // dbgCnt and dbgString collect the lines that failed conversion. Neither value is
            // placed in the result.
            var dbgCnt = 0;
            var dbgString = string.Empty;
            for (int i = 0; i < readData.Count; i++)
            {
                processNum++;

                var ReadValue = readData[i];
                try
                {
                    // The word is everything before the first space. A line with no space gives
                    // -1, Remove(-1) throws, and the line is counted as failed.
                    int idx = ReadValue.IndexOf(" ");
                    var word = ReadValue.Remove(idx);
                    var pron_arpabet = ReadValue.Remove(0, idx + 1);
                    // Drops a trailing "#" comment together with the space before it. For example,
                    // "AH0 B # note" has '#' at index 8, so Remove(7) leaves "AH0 B".
                    if (pron_arpabet.IndexOf("#") > 0) pron_arpabet = pron_arpabet.Remove(pron_arpabet.IndexOf("#") - 1);
                    // Splitting on single spaces turns a double space into an empty token. That
                    // token is not in the table, so the whole line fails.
                    var words_arpabet = pron_arpabet.Split(' ');

                    var pron = string.Empty;
                    for (int ii = 0; ii < words_arpabet.Length; ii++)
                    {
                        // Any phone missing from the table throws KeyNotFoundException and the
                        // line is skipped. For example, "HH AH0" becomes "h" + "ə" = "hə".
                        pron = pron + arpabetToKanjiConverter[words_arpabet[ii]];
                    }
                        
                    // A word that appears a second time makes Add throw, so the first
                    // pronunciation read for that word is kept.
                    cmudict.Add(word, pron);
                }
                catch (Exception ex)
                {
                    var temp = ex.Message;
                    dbgCnt++;
                    dbgString += ReadValue;
                }
            }
            sw2_w.Stop();

            if (progress != null) progress.Report((float)((iniNum + processNum) * 100 / totalNum));

            ret.Dict = cmudict;
            ret.ElapesMillsec_ReadData = sw1_w.ElapsedMilliseconds;
            ret.ElapesMillsec_ConvertData = sw2_w.ElapsedMilliseconds;
            // ProcNum ends as raw lines plus kept lines, which matches what the two progress
            // reports counted.
            ret.ProcNum = processNum;

            return ret;
        }

        /// <summary>
        /// Reads Unihan_Readings.txt, where each line is a tab-separated code point, field name and
        /// value. It builds one dictionary per supported field, mapping the character to its first
        /// value for that field, and returns them with timings and a line count.
        /// </summary>
        public static PhoneticDictUnihan MakeDictUnihanReading(string filePath, IProgress<float> progress = null, long iniNum = 0, long totalNum = 0)
        {
            var ret = new PhoneticDictUnihan();

            long processNum = 0;

            Stopwatch sw1_w = new Stopwatch();
            Stopwatch sw2_w = new Stopwatch();

            // Read Data
            sw1_w.Start();
            var readData = new List<string>();
            try
            {
                using (StreamReader sr = new StreamReader((filePath + "\\Unihan_Readings.txt"), System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    var tmpRead = "";
                    while ((tmpRead = sr.ReadLine()) != null)
                    {
                        processNum++;
                        // Blank lines are checked first, so the Substring call below never sees an
                        // empty string.
                        if (tmpRead.Length == 0) continue;
                        if (tmpRead.Substring(0, 1) != "#") readData.Add(tmpRead);
                    }
                }
            }
            catch (Exception ex)
            {
                ret.ErrWordList = ex.Message;
                sw1_w.Stop();
                return ret;
            }

            if (progress != null) progress.Report((float)((iniNum + processNum) * 100 / totalNum));

            sw1_w.Stop();

            // Convert Data
            sw2_w.Start();
            // Twelve tables, one per field name handled by the switch below, each keyed by the
            // character as a string.
            var kCantonese = new Dictionary<string, string>();
            var kDefinition = new Dictionary<string, string>();
            var kHanyuPinlu = new Dictionary<string, string>();
            var kHanyuPinyin = new Dictionary<string, string>();
            var kHangul = new Dictionary<string, string>();
            var kKorean = new Dictionary<string, string>();
            var kJapaneseKun = new Dictionary<string, string>();
            var kJapaneseOn = new Dictionary<string, string>();
            var kMandarin = new Dictionary<string, string>();
            var kTang = new Dictionary<string, string>();
            var kVietnamese = new Dictionary<string, string>();
            var kXHC1983 = new Dictionary<string, string>();
            // With RemoveEmptyEntries, repeated tabs do not create empty fields, so elements[1] is
            // always the field name when it exists.
            var delimiter_tab = new string[] { "\t" };
            var cnt_error = 0;
            var fileToprocessed_error = string.Empty;
            foreach (var ReadValue in readData)
            {
                processNum++;

                var elements = ReadValue.Split(delimiter_tab, StringSplitOptions.RemoveEmptyEntries);
                // Lines with fewer than three fields are ignored, but they were already counted in
                // processNum.
                if (elements.Length >= 3)
                {
                    var code_element = 0;
                    var key = string.Empty;
                    try
                    {
                        // For example, "U+3400" becomes hex 3400 and then the string for that code
                        // point, which is two UTF-16 chars for code points above FFFF. Unparsable
                        // text, or a value that ConvertFromUtf32 rejects, such as a surrogate code
                        // or one above 10FFFF, sends the line to the error tally.
                        code_element = int.Parse(elements[0].Replace("U+", ""), System.Globalization.NumberStyles.HexNumber);
                        key = char.ConvertFromUtf32(code_element);
                    }
                    catch (Exception ex)
                    {
                        var temp = ex.Message;
                        cnt_error++;
                        fileToprocessed_error += ReadValue;
                        continue;
                    }

                    // Code points below 13311 (0x33FF) are not stored.
                    if (code_element < 13311 || key == string.Empty) continue;

                    var val = elements[2];

                    // An unknown field name falls to default and is dropped. For each field, only
                    // the first value seen for a character is kept and later lines for the same
                    // character and field are ignored.
                    switch (elements[1])
                    {
                        case "kCantonese":
                            if (!kCantonese.ContainsKey(key)) kCantonese.Add(key, val);
                            break;
                        case "kDefinition":
                            if (!kDefinition.ContainsKey(key)) kDefinition.Add(key, val);
                            break;
                        case "kHanyuPinlu":
                            if (!kHanyuPinlu.ContainsKey(key)) kHanyuPinlu.Add(key, val);
                            break;
                        case "kHanyuPinyin":
                            try
                            {
                                // Keeps only the text after the last colon. For example,
                                // "10019.020:tiàn" becomes "tiàn". A value with no colon gives -1,
                                // Remove(0, 0) removes nothing, and the value is kept whole.
                                var iindex = val.LastIndexOf(":");
                                val = val.Remove(0, iindex + 1);
                            }
                            catch (Exception ex)
                            {
                                var temp = ex.Message;
                                cnt_error++;
                                fileToprocessed_error += ReadValue;
                            }

                            if (!kHanyuPinyin.ContainsKey(key)) kHanyuPinyin.Add(key, val);
                            break;
                        case "kHangul":
                            // Strips ':' and the characters '1', '0', 'E' and 'N', then turns
                            // spaces into commas. For example, "가:0E 갸:1N" becomes "가,갸". These
                            // characters are removed wherever they appear in the value.
                            val = val.Replace(":", "").Replace("1", "").Replace("0", "").Replace("E", "").Replace("N", "").Replace(" ", ",");
                            if (!kHangul.ContainsKey(key)) kHangul.Add(key, val);
                            break;
                        case "kKorean":
                            if (!kKorean.ContainsKey(key)) kKorean.Add(key, val);
                            break;
                        case "kJapaneseKun":
                            if (!kJapaneseKun.ContainsKey(key)) kJapaneseKun.Add(key, val);
                            break;
                        case "kJapaneseOn":
                            if (!kJapaneseOn.ContainsKey(key)) kJapaneseOn.Add(key, val);
                            break;
                        case "kMandarin":
                            if (!kMandarin.ContainsKey(key)) kMandarin.Add(key, val);
                            break;
                        case "kTang":
                            if (!kTang.ContainsKey(key)) kTang.Add(key, val);
                            break;
                        case "kVietnamese":
                            if (!kVietnamese.ContainsKey(key)) kVietnamese.Add(key, val);
                            break;
                        case "kXHC1983":
                            if (!kXHC1983.ContainsKey(key)) kXHC1983.Add(key, val);
                            break;
                        default:
                            break;
                    }

                }
            }

            if (progress != null) progress.Report((float)((iniNum + processNum) * 100 / totalNum));

            sw2_w.Stop();

            // The twelve tables are passed by position, so this argument order has to match the
            // parameter order of Set.
            ret.Set(kCantonese, kDefinition, kHanyuPinlu, kHanyuPinyin,
                kHangul, kKorean, kJapaneseKun, kJapaneseOn, kMandarin, kTang, kVietnamese, kXHC1983);

            ret.ElapesMillsec_Read = sw1_w.ElapsedMilliseconds;
            ret.ElapesMillsec_Convert = sw2_w.ElapsedMilliseconds;
            ret.ProcNum = processNum;

            return ret;
        }

        /// <summary>
        /// Builds the six variant tables, one from the Unihan variants file and five from
        /// cjkvi-style files in filePath_cjkvi, in a fixed order. It reports progress after each
        /// table and returns them together with one total time.
        /// </summary>
        public static VariantsDict MakeDictVariants(string filePath_uniHan, string filePath_cjkvi, IProgress<float> progress = null, long iniNum = 0, long totalNum = 0)
        {
            var ret = new VariantsDict();

            long processNum = 0;

            // Progress is estimated from table sizes rather than lines: each table adds Count × 2
            // × stepCnt. For example, a table with 1,000 entries adds 16,000 to processNum.
            long stepCnt = 8;

            Stopwatch sw = new Stopwatch();

            sw.Start();

            // None of the table builders signals failure. An unreadable file yields an empty
            // table, which adds nothing to the count.
            var value_uniHanVariants = MakeDict_UnihanVariants(filePath_uniHan);
            processNum += (value_uniHanVariants.Count * 2 * stepCnt);

            if (progress != null) progress.Report((float)((iniNum + processNum) * 100 / totalNum));

            var value_cjkvi_cjkviSimplifiedVariants = MakeDict_Cjkvi_CjkviSimplifiedVariants(filePath_cjkvi);
            processNum += (value_cjkvi_cjkviSimplifiedVariants.Count * 2 * stepCnt);

            if (progress != null) progress.Report((float)((iniNum + processNum) * 100 / totalNum));

            var value_cjkvi_cjkviVariants = MakeDict_Cjkvi_CjkviVariants(filePath_cjkvi);
            processNum += (value_cjkvi_cjkviVariants.Count * 2 * stepCnt);

            if (progress != null) progress.Report((float)((iniNum + processNum) * 100 / totalNum));

            var value_cjkvi_dypytzVariants = MakeDict_Cjkvi_DypytzVariants(filePath_cjkvi);
            processNum += (value_cjkvi_dypytzVariants.Count * 2 * stepCnt);

            if (progress != null) progress.Report((float)((iniNum + processNum) * 100 / totalNum));

            var value_cjkvi_hydzdVariants = MakeDict_Cjkvi_HydzdVariants(filePath_cjkvi);
            processNum += (value_cjkvi_hydzdVariants.Count * 2 * stepCnt);

            if (progress != null) progress.Report((float)((iniNum + processNum) * 100 / totalNum));

            var value_cjkvi_tweduVariants = MakeDict_Cjkvi_TwEduVariants(filePath_cjkvi);
            processNum += (value_cjkvi_tweduVariants.Count * 2 * stepCnt);

            if (progress != null) progress.Report((float)((iniNum + processNum) * 100 / totalNum));

            sw.Stop();

            // The tables are passed by position, so this order must match the parameter order of
            // Set.
            ret.Set(value_uniHanVariants, value_cjkvi_cjkviSimplifiedVariants, value_cjkvi_cjkviVariants, value_cjkvi_dypytzVariants, value_cjkvi_hydzdVariants, value_cjkvi_tweduVariants);
            ret.ElapesMillsec = sw.ElapsedMilliseconds;
            ret.ProcNum = processNum;

            return ret;
        }

        /// <summary>
        /// Parses Unihan_Variants.txt lines of the form
        /// "U+XXXX&lt;tab&gt;kTag&lt;tab&gt;U+YYYY[&lt;source] ...". The result maps each source
        /// character to a comma-separated list of its variant characters. Lines with the same
        /// character are merged, and each list is deduplicated at the end.
        /// </summary>
        public static Dictionary<string, string> MakeDict_UnihanVariants(string filePath)
        {
            var dicts = new Dictionary<string, string>();

            var readData = new List<string>();
            try
            {
                using (StreamReader sr = new StreamReader((filePath + "\\Unihan_Variants.txt"), System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    var tmpRead = "";
                    while ((tmpRead = sr.ReadLine()) != null)
                    {
                        // Empty lines and comment lines are skipped.
                        if (tmpRead.Length != 0 && tmpRead.Substring(0, 1) != "#") readData.Add(tmpRead);
                    }
                }
            }
            catch (Exception ex)
            {
                // A read error is swallowed, and parsing continues with whatever lines were
                // collected before it, possibly none.
                var temp = ex.Message;
            }

            // Only these five relation tags make a line usable. Any other tag leaves key and rest
            // empty.
            var stringToCompare = new string[]
            {
                "kSemanticVariant", "kSimplifiedVariant", "kSpecializedSemanticVariant", "kTraditionalVariant", "kZVariant"
            };

            // Splitting on the tags, tabs, '<', commas and the listed source names should leave
            // just the "U+YYYY" code tokens of the rest of the line.
            var delimiter = new string[]
            {
                "kSemanticVariant", "kSimplifiedVariant", "kSpecializedSemanticVariant", "kTraditionalVariant", "kZVariant", "\t", "<", ",", "kMatthews", "kMeyerWempe", "kFenn", "kLau", "kHanYu", "kHanYu:T", "kHKGlyph", "kXHC1983"
            };

            foreach (var ReadValue in readData)
            {
                string key = string.Empty;
                string rest = string.Empty;

                // Tries each tag in turn and parses the text before the first match as the key's
                // code point.
                for (int i = 0; i < stringToCompare.Length; i++)
                {
                    var idx = ReadValue.IndexOf(stringToCompare[i]);
                    if (idx < 0) continue;

                    int code_value = 0;
                    try
                    {
                        // For example, in "U+4E0E\tkSemanticVariant\tU+8207<kMatthews" the tag
                        // begins at index 7. Removing from there leaves "U+4E0E\t", which is
                        // stripped to "4E0E" and parsed as hex.
                        code_value = int.Parse((ReadValue.Remove(idx, ReadValue.Length - idx)).Replace("\t", "").Replace("U+", ""), System.Globalization.NumberStyles.HexNumber);
                        key = char.ConvertFromUtf32(code_value);
                    }
                    catch (Exception ex)
                    {
                        var temp = ex.Message;
                        continue;
                    }

                    try
                    {
                        rest = ReadValue.Remove(0, idx);
                    }
                    catch (Exception ex)
                    {
                        var temp = ex.Message;
                        continue;
                    }

                    // The loop stops at the first tag whose key code point is at least 13311. For
                    // a lower code point the key stays set and later tags are still tried.
                    if (code_value >= 13311 && key != string.Empty) break;
                }

                string[] elements = null;
                string[] values = null;
                try
                {
                    // In the example above, rest "kSemanticVariant\tU+8207<kMatthews" splits to
                    // the single token "U+8207".
                    elements = rest.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                    
                    values = new string[elements.Length];
                }
                catch (Exception ex)
                {
                    var temp = ex.Message;
                    continue;
                }

                if (elements == null) break;
                if (values == null) break;

                for (int i = 0; i < elements.Length; i++)
                {
                    int code_value = 0;
                    string val = string.Empty;
                    try
                    {
                        // Tokens that are not hex codes, such as a source name not in the
                        // delimiter list, fail to parse and leave their slot in values null.
                        code_value = int.Parse(elements[i].Replace("\t", "").Replace("U+", ""), System.Globalization.NumberStyles.HexNumber);
                        val = char.ConvertFromUtf32(code_value);
                    }
                    catch (Exception ex)
                    {
                        var temp = ex.Message;
                        continue;
                    }

                    // Variant characters are kept only when their code point is at least 13311.
                    if (code_value >= 13311 && key != string.Empty) values[i] = val;
                }

                string values_ss = string.Empty;
                for (int i = 0; i < values.Length; i++)
                {
                    // A null slot adds nothing but its comma, so ["A", null] gives "A,,". The
                    // empty parts are removed in the cleanup pass below.
                    values_ss = values_ss + values[i] + ",";
                }

                try
                {
                    // A character with several relation lines gets each line's list appended after
                    // a comma.
                    if (!dicts.ContainsKey(key)) dicts.Add(key, values_ss);
                    else dicts[key] += "," + values_ss;
                }
                catch (Exception ex)
                {
                    var temp = ex.Message;
                }
            }

            // Same split, Distinct and rejoin as RemoveDuplicatedInnterValue. For example,
            // "A,,B,,A," becomes "A,B" with no trailing comma.
            var keyList = dicts.Keys.ToList();
            foreach (var key in keyList)
            {
                try
                {
                    var values_arr = dicts[key].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).Distinct().ToArray();
                    var values_ss = string.Empty;
                    for (int i = 0; i < values_arr.Length; i++)
                    {
                        if (i != values_arr.Length - 1) values_ss = values_ss + values_arr[i] + ",";
                        else values_ss += values_arr[i];
                    }
                    dicts[key] = values_ss;
                }
                catch (Exception ex)
                {
                    var temp = ex.Message;
                }
            }

            return dicts;
        }

        /// <summary>
        /// Reads cjkvi-simplified.txt lines of the form "key,tag,value" and maps each key to a
        /// comma-separated list of the short values attached to it by any of four relation tags. If
        /// the file cannot be read, the result is empty.
        /// </summary>
        public static Dictionary<string, string> MakeDict_Cjkvi_CjkviSimplifiedVariants(string filePath)
        {
            var dicts = new Dictionary<string, string>();

            var fullReadData = new List<string>();
            try
            {
                using (StreamReader sr = new StreamReader((filePath + "\\cjkvi-simplified.txt"), System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    var tmpRead = "";
                    while ((tmpRead = sr.ReadLine()) != null)
                    {
                        // Empty lines, comment lines and the "cjkvi" header lines are skipped.
                        if (tmpRead.Length != 0 && tmpRead.Substring(0, 1) != "#" && !tmpRead.StartsWith("cjkvi")) fullReadData.Add(tmpRead);
                    }
                }
            }
            catch (Exception ex)
            {
                var temp = ex.Message;
                return dicts;
            }

            // Each tag includes its surrounding commas, so a match splits the line cleanly into
            // key and value.
            var stringToCompare = new string[]
            {
                ",cjkvi/simplified,", ",cjkvi/variant-simplified,", ",cjkvi/pseudo-simplified," ,",cjkvi/traditional,"
            };

            foreach (var targetStr in fullReadData)
            {
                string key = string.Empty;
                string value = string.Empty;
                bool flag_registerTolist = false;

                for (int i = 0; i < stringToCompare.Length; i++)
                {
                    var idx = targetStr.IndexOf(stringToCompare[i]);
                    if (idx < 0) continue;

                    try
                    {

                        // The key is the text before the tag, with any commas removed.
                        key = targetStr.Remove(idx, targetStr.Length - idx);
                        key = key.Replace(",", "");
                    }
                    catch (Exception ex)
                    {
                        var temp = ex.Message;
                        continue;
                    }

                    try
                    {
                        // The value is the text after the key and the relation tag.
                        value = targetStr.Remove(0, idx + stringToCompare[i].Length);

                        // Only values of one or two UTF-16 chars are kept, which is one BMP
                        // character or one surrogate pair. Longer values leave the flag false and
                        // the line adds nothing.
                        if (value.Length >= 1 && value.Length <= 2)
                        {
                            flag_registerTolist = true;
                            value = value.Replace(",", "");
                        }
                    }
                    catch (Exception ex)
                    {
                        var temp = ex.Message;
                        continue;
                    }

                    // A first sighting of a key adds it and stops trying tags. For a known key the
                    // value is appended after a comma and the remaining tags are still tried.
                    if (!dicts.ContainsKey(key) & flag_registerTolist == true)
                    {
                        dicts.Add(key, value);
                        break;//forループを抜ける
                    }
                    else if (dicts.ContainsKey(key) & flag_registerTolist == true)
                    {
                        dicts[key] += "," + value;
                    }
                }
            }

            return dicts;
        }

        /// <summary>
        /// Same scheme as the cjkvi-simplified builder, for cjkvi-variants.txt with a single
        /// relation tag. Here the key keeps any commas in the text before the tag, and the value is
        /// not stripped of commas.
        /// </summary>
        public static Dictionary<string, string> MakeDict_Cjkvi_CjkviVariants(string filePath)
        {
            var dicts = new Dictionary<string, string>();

            var fullReadData = new List<string>();
            try
            {
                using (StreamReader sr = new StreamReader((filePath + "\\cjkvi-variants.txt"), System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    var tmpRead = "";
                    while ((tmpRead = sr.ReadLine()) != null)
                    {
                        // Besides blank and '#' lines, lines whose first five characters are
                        // "cjkvi" are skipped as header lines.
                        if (tmpRead != null && tmpRead != "" && tmpRead.Length > 0 && tmpRead.Substring(0, 1) != "#" && tmpRead.Substring(0, 5) != "cjkvi") fullReadData.Add(tmpRead);
                    }
                }
            }
            catch (Exception ex)
            {
                var temp = ex.Message;
                return dicts;
            }

            var stringToCompare = new string[]
            {
                ",cjkvi/variant,"//cjkvi-variantsファイルに含まれる識別子
            };

            foreach (var targetStr in fullReadData)
            {
                string key = string.Empty;
                string value = string.Empty;
                bool flag_registerTolist = false;

                for (int i = 0; i < stringToCompare.Length; i++)
                {
                    var idx = targetStr.IndexOf(stringToCompare[i]);
                    if (idx < 0) continue;

                    try
                    {
                        key = targetStr.Remove(idx, targetStr.Length - idx);
                    }
                    catch (Exception ex)
                    {
                        var temp = ex.Message;
                        continue;
                    }

                    try
                    {
                        value = targetStr.Remove(0, idx + stringToCompare[i].Length);

                        // A value of one or two chars, meaning one character or a surrogate pair,
                        // is the only kind registered.
                        if (value.Length >= 1 && value.Length <= 2) flag_registerTolist = true;
                    }
                    catch (Exception ex)
                    {
                        var temp = ex.Message;
                        continue;
                    }

                    if (!dicts.ContainsKey(key) & flag_registerTolist == true)
                    {
                        dicts.Add(key, value);
                        break;//forループを抜ける
                    }
                    else if (dicts.ContainsKey(key) & flag_registerTolist == true)
                    {
                        dicts[key] += "," + value;
                    }
                }
            }

            return dicts;
        }

        /// <summary>
        /// Same key,tag,value scheme for dypytz-variants.txt. The key is taken from before the tag
        /// with commas removed, and only values of one or two chars are kept.
        /// </summary>
        public static Dictionary<string, string> MakeDict_Cjkvi_DypytzVariants(string filePath)
        {
            var dicts = new Dictionary<string, string>();

            var fullReadData = new List<string>();
            try
            {
                using (StreamReader sr = new StreamReader((filePath + "\\dypytz-variants.txt"), System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    var tmpRead = "";
                    while ((tmpRead = sr.ReadLine()) != null)
                    {
                        // Lines starting with "dypytz" are skipped as header lines.
                        if (tmpRead != null && tmpRead != "" && tmpRead.Length > 0 && tmpRead.Substring(0, 1) != "#" && tmpRead.Substring(0, 6) != "dypytz") fullReadData.Add(tmpRead);
                    }
                }
            }
            catch (Exception ex)
            {
                var temp = ex.Message;
                return dicts;
            }

            // Because each tag ends in a comma, ",dypytz/variant," does not match inside
            // ",dypytz/variant/1956,", so each line matches at most one tag.
            var stringToCompare = new string[]
            {
                ",dypytz/proper,", ",dypytz/variant,", ",dypytz/variant/1956," ,",dypytz/variant/1986,", ",dypytz/variant/1988,", ",dypytz/variant/1993,", ",dypytz/variant/1997,"
            };

            foreach (var targetStr in fullReadData)
            {
                string key = string.Empty;
                string value = string.Empty;
                bool flag_registerTolist = false;

                for (int i = 0; i < stringToCompare.Length; i++)
                {
                    var idx = targetStr.IndexOf(stringToCompare[i]);
                    if (idx < 0) continue;

                    try
                    {
                        key = targetStr.Remove(idx, targetStr.Length - idx);
                        key = key.Replace(",", "");
                    }
                    catch (Exception ex)
                    {
                        var temp = ex.Message;
                        continue;
                    }

                    try
                    {
                        value = targetStr.Remove(0, idx + stringToCompare[i].Length);

                        if (value.Length >= 1 && value.Length <= 2) flag_registerTolist = true;
                    }
                    catch (Exception ex)
                    {
                        var temp = ex.Message;
                        continue;
                    }

                    if (!dicts.ContainsKey(key) & flag_registerTolist == true)
                    {
                        dicts.Add(key, value);
                        break;//forループを抜ける
                    }
                    else if (dicts.ContainsKey(key) & flag_registerTolist == true)
                    {
                        dicts[key] += "," + value;
                    }
                }
            }

            return dicts;
        }

        /// <summary>
        /// Same key,tag,value scheme for hydzd-variants.txt. A value containing a comma is cut at
        /// its first comma and kept whatever its length, while a value with no comma is kept only
        /// if it is one or two chars long.
        /// </summary>
        public static Dictionary<string, string> MakeDict_Cjkvi_HydzdVariants(string filePath)
        {
            var dicts = new Dictionary<string, string>();

            var fullReadData = new List<string>();
            try
            {
                using (StreamReader sr = new StreamReader((filePath + "\\hydzd-variants.txt"), System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    var tmpRead = "";
                    while ((tmpRead = sr.ReadLine()) != null)
                    {
                        if (tmpRead != null && tmpRead != "" && tmpRead.Length > 0 && tmpRead.Substring(0, 1) != "#" && tmpRead.Substring(0, 5) != "hydzd") fullReadData.Add(tmpRead);
                    }
                }
            }
            catch (Exception ex)
            {
                var temp = ex.Message;
                return dicts;
            }

            var stringToCompare = new string[]
            {
                ",hydzd/proper,", ",hydzd/variant,", ",hydzd/simplified," //↑hydzdファイルで文字の対応を示す文字列はこれ
            };

            foreach (var targetStr in fullReadData)
            {
                string key = string.Empty;
                string value = string.Empty;
                bool flag_registerTolist = false;
                // mode records how many UTF-16 chars the key occupies, and that count decides how
                // far into the line the value starts.
                var mode = PhoneticKeyboard.UnicodeType.Code;

                for (int i = 0; i < stringToCompare.Length; i++)
                {
                    var idx = targetStr.IndexOf(stringToCompare[i]);
                    if (idx < 0) continue;

                    try
                    {
                        key = targetStr.Remove(idx, targetStr.Length - idx);
                        key = key.Replace(",", "");

                        // One char gives Code. Two chars forming a surrogate pair give
                        // SurrogatePair. Any other key longer than one char gives
                        // CombiningCharacter.
                        if (key.Length > 1)
                        {
                            if (key.Length == 2 && Char.IsSurrogatePair(key, 0)) mode = PhoneticKeyboard.UnicodeType.SurrogatePair;
                            else mode = PhoneticKeyboard.UnicodeType.CombiningCharacter;
                        }
                        else mode = PhoneticKeyboard.UnicodeType.Code;
                    }
                    catch (Exception ex)
                    {
                        var temp = ex.Message;
                        continue;
                    }

                    try
                    {
                        // When the key starts the line, idx equals the key's length. Cutting the
                        // tag length plus 1 (a one-char key) or plus 2 (a surrogate-pair key) from
                        // the start therefore removes exactly the key and the tag.
                        if(mode == PhoneticKeyboard.UnicodeType.Code) value = targetStr.Remove(0, stringToCompare[i].Length + 1);
                        else value = targetStr.Remove(0, stringToCompare[i].Length + 2);

                        if (value.IndexOf(",") == -1)//桁数での制限しか設けていないので、complicatedの値にsampaが含まれている場合はvalueとして拾わないようにする必要がある
                        {
                            if (value.Length >= 1 && value.Length <= 2) flag_registerTolist = true;
                        }
                        else
                        {
                            // For example, the value "Y,extra" is cut to "Y" and registered.
                            var invalidIdx = value.IndexOf(",");
                            value = value.Remove(invalidIdx, value.Length - invalidIdx);
                            flag_registerTolist = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        var temp = ex.Message;
                        continue;
                    }

                    // A new key is added and the tag loop ends. For a known key the value is
                    // appended after a comma.
                    if (!dicts.ContainsKey(key) & flag_registerTolist == true)
                    {
                        dicts.Add(key, value);
                        break;//forループを抜ける
                    }
                    else if (dicts.ContainsKey(key) & flag_registerTolist == true)
                    {
                        dicts[key] += "," + value;
                    }
                }
            }

            return dicts;
        }

        /// <summary>
        /// Same parsing as the hydzd builder, applied to twedu-variants.txt with a single relation
        /// tag.
        /// </summary>
        public static Dictionary<string, string> MakeDict_Cjkvi_TwEduVariants(string filePath)
        {
            var dicts = new Dictionary<string, string>();

            var fullReadData = new List<string>();
            try
            {
                using (StreamReader sr = new StreamReader((filePath + "\\twedu-variants.txt"), System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    var tmpRead = "";
                    while ((tmpRead = sr.ReadLine()) != null)
                    {
                        // Lines whose first five characters are "twedu" are skipped as header
                        // lines.
                        if (tmpRead != null && tmpRead != "" && tmpRead.Length > 0 && tmpRead.Substring(0, 1) != "#" && tmpRead.Substring(0, 5) != "twedu") fullReadData.Add(tmpRead);
                    }
                }
            }
            catch (Exception ex)
            {
                var temp = ex.Message;
                return dicts;
            }

            var stringToCompare = new string[]
            {
                ",twedu/variant,"
            };

            foreach (var targetStr in fullReadData)
            {
                string key = string.Empty;
                string value = string.Empty;
                bool flag_registerTolist = false;
                var mode = PhoneticKeyboard.UnicodeType.Code;

                for (int i = 0; i < stringToCompare.Length; i++)
                {
                    var idx = targetStr.IndexOf(stringToCompare[i]);
                    if (idx < 0) continue;

                    try
                    {
                        key = targetStr.Remove(idx, targetStr.Length - idx);
                        key = key.Replace(",", "");

                        if (key.Length > 1)
                        {
                            if (key.Length == 2 && Char.IsSurrogatePair(key, 0)) mode = PhoneticKeyboard.UnicodeType.SurrogatePair;
                            else mode = PhoneticKeyboard.UnicodeType.CombiningCharacter;
                        }
                        else mode = PhoneticKeyboard.UnicodeType.Code;
                    }
                    catch (Exception ex)
                    {
                        var temp = ex.Message;
                        continue;
                    }

                    try
                    {
                        // As in the hydzd builder, this cut equals the key's length plus the tag
                        // length when the key is one char or a surrogate pair.
                        if (mode == PhoneticKeyboard.UnicodeType.Code) value = targetStr.Remove(0, stringToCompare[i].Length + 1);
                        else value = targetStr.Remove(0, stringToCompare[i].Length + 2);

                        // A value with no comma must be one or two chars long. A value with a
                        // comma is cut at the first comma and always kept.
                        if (value.IndexOf(",") == -1)
                        {
                            if (value.Length >= 1 && value.Length <= 2) flag_registerTolist = true;
                        }
                        else
                        {
                            var invalidIdx = value.IndexOf(",");
                            value = value.Remove(invalidIdx, value.Length - invalidIdx);
                            flag_registerTolist = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        var temp = ex.Message;
                        continue;
                    }

                    if (!dicts.ContainsKey(key) & flag_registerTolist == true)
                    {
                        dicts.Add(key, value);
                        break;//forループを抜ける
                    }
                    else if (dicts.ContainsKey(key) & flag_registerTolist == true)
                    {
                        dicts[key] += "," + value;
                    }
                }
            }

            return dicts;
        }

        /// <summary>
        /// 辞書データの重複した値を除去する
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static Dictionary<string, string> RemoveDuplicatedInnterValue(Dictionary<string, string> data)
        {
            // Keys are copied to a list first, so the loop walks a fixed snapshot while it writes
            // new values back through the indexer.
            var keyList = data.Keys.ToList();
            foreach (var key in keyList)
            {                
                try
                {
                    // Empty parts are dropped and Distinct keeps the first occurrence of each in
                    // its original order. For example, "a,,b,a," becomes "a,b".
                    var values_arr = data[key].Split( new string[] { "," }, StringSplitOptions.RemoveEmptyEntries).Distinct().ToArray();
                    var values_ss = string.Empty;
                    for (int i = 0; i < values_arr.Length; i++)
                    {
                        if (i != values_arr.Length - 1) values_ss = values_ss + values_arr[i] + ",";
                        else values_ss += values_arr[i];
                    }
                    data[key] = values_ss;
                }
                catch (Exception ex)
                {
                    // An entry whose value cannot be split, such as a null value, is left as it
                    // was.
                    var temp = ex.Message;
                }                
            }

            // The dictionary passed in is changed in place, and the same instance is returned.
            return data;
        }

        /// <summary>
        /// Removes the key itself from its own comma-separated value list. Entries whose list does
        /// not contain the key are left untouched.
        /// </summary>
        public static Dictionary<string, string> RemoveDuplicatedInnterValue_withKey(Dictionary<string, string> data)
        {
            var keyList = data.Keys.ToList();
            foreach (var key in keyList)
            {
                try
                {
                    var values_list = new List<string>(data[key].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));
                    // List.Remove drops only the first match, and the entry is rewritten only when
                    // a match was found. For example, key "a" with "a,b" becomes "b", and key "a"
                    // with "a" becomes an empty string.
                    if (values_list.Remove(key)) data[key] = string.Join(",", values_list);
                }
                catch (Exception ex)
                {
                    var temp = ex.Message;
                }
                
            }

            return data;
        }

        /// <summary>
        /// 親文字を持たない関連文字列（親文字を省略した関連文字の情報）を補填して、ファイル中に出現するすべての文字をkeyとした辞書データを作る
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static Dictionary<string, string> NormalizeDict(Dictionary<string, string> data)
        {
            // Phase one: each key maps to itself, its own values, and the values of any of its
            // values that are also keys. This follows a single hop.
            var mergedDict = new Dictionary<string, string>();

            var keysFromList = new List<string>(data.Keys);
            foreach (var key in keysFromList)
            {
                string[] list = null;
                try
                {
                    list = data[key].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                }
                catch(Exception ex)
                {
                    var temp = ex.Message;
                    continue;
                }
                
                if (list != null)
                {
                    var valuesFromList = new List<string>(list);
                    // The key is placed first in its own list. RemoveDuplicatedInnterValue_withKey
                    // at the end removes it again.
                    var onlyMergedValues = key + "," + data[key];
                    foreach (var val in valuesFromList)
                    {
                        // Only one level is followed. A value of a value is merged, but that
                        // value's own related values are not.
                        if (data.ContainsKey(val))
                        {
                            string[] valuesSplitted = null;
                            try
                            {
                                valuesSplitted = data[val].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                for (int i = 0; i < valuesSplitted.Length; i++)
                                {
                                    onlyMergedValues = onlyMergedValues + "," + valuesSplitted[i];
                                }
                            }
                            catch (Exception ex)
                            {
                                var temp = ex.Message;
                                continue;
                            }
                        }
                    }

                    if (!mergedDict.ContainsKey(key)) mergedDict.Add(key, onlyMergedValues);
                }
            }

            mergedDict = RemoveDuplicatedInnterValue(mergedDict);

            // Phase two compares every value string with every other one. Characters that occur
            // only as values, never as keys, become keys of their own here.
            var dictValues = new List<string>(data.Values);
            foreach(var value in dictValues)
            {
                string[] values_arr = null;
                try
                {
                    values_arr = value.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                }
                catch (Exception ex)
                {
                    var temp = ex.Message;
                    continue;
                }

                if (values_arr != null)
                {
                    foreach (var otherVlaue in dictValues)
                    {
                        string[] otherVlaue_arr = null;
                        try
                        {
                            otherVlaue_arr = otherVlaue.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        }
                        catch (Exception ex)
                        {
                            var temp = ex.Message;
                            continue;
                        }

                        if (otherVlaue_arr != null)
                        {
                            for (int i = 0; i < otherVlaue_arr.Length; i++)
                            {
                                var targetKug = otherVlaue_arr[i];

                                for (int k = 0; k < values_arr.Length; k++)
                                {

                                    // The match is a substring test of one list's element inside
                                    // another list's element. Two keys with identical value
                                    // strings are never linked to each other here, because value
                                    // != otherVlaue compares whole strings.
                                    if (targetKug.IndexOf(values_arr[k]) >= 0 && value != otherVlaue)
                                    {
                                        // This finds the first key whose value string equals
                                        // otherVlaue, by a linear scan of data on every match, so
                                        // the cost grows with the dictionary size for each match.
                                        var otherKey = data.FirstOrDefault(c => c.Value == otherVlaue).Key;

                                        if (!mergedDict.ContainsKey(values_arr[k]))
                                        {
                                            // For example, data {A:"B", C:"B,D"}: comparing "B"
                                            // with "B,D" gives B → "B,B,B,C", and comparing "B,D"
                                            // with "B" appends ",B,B,D,B,A". After the final two
                                            // cleanups B → "C,D,A".
                                            mergedDict.Add(values_arr[k], values_arr[k] + "," + value + "," + targetKug + "," + otherKey);
                                        }
                                        else
                                        {
                                            mergedDict[values_arr[k]] += "," + values_arr[k] + "," + value + "," + targetKug + "," + otherKey;
                                        }
                                    }

                                }

                            }
                        }                        
                    }
                }
            }

            mergedDict = RemoveDuplicatedInnterValue(mergedDict);//値に含まれる重複値をkeyで重複があるかどうかに関わらず除去（keyと同じ値も除去）
            mergedDict = RemoveDuplicatedInnterValue_withKey(mergedDict);//値に含まれるkeyを除去

            return mergedDict;
        }

        /// <summary>
        /// 結合した文字列辞書のデータから、candidateで与えられた文字の関連文字を抜き出して、重複を除去した上で返却する。
        /// </summary>
        /// <param name="data">信頼できる全関連文字情報が含まれるデータ．通常はこのためにPhoneticKeyboardクラス内で保持している辞書データをNormalizeDict()で正規化（不完全な情報の補填）を行って引数にする．</param>
        /// <param name="candidate">関連を探し出したい文字．</param>
        /// <returns></returns>
        public static List<string> GetRelationData(Dictionary<string, string> data, string candidate)
        {
            // Returns every character related to candidate: its own list if it is a key, plus the
            // key and values of every entry whose value string contains candidate. Duplicates are
            // removed ignoring case.
            var RelationshipData = new List<string>();
            IEnumerable<string> Relationships = null;
            try
            {
                // Without this key check a character that appears only as a value is still found,
                // through the scan below.
                if (data.ContainsKey(candidate))
                {
                    var RelationshipData_diff = data[candidate].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    RelationshipData.AddRange(RelationshipData_diff);//単位の違う配列同士だが型は同じなので問題なし
                }
                foreach (var item in data)
                {
                    var valuesOfData = item.Value.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                    // This is a substring test on the whole comma-joined string. An empty
                    // candidate matches every entry.
                    if (item.Value.IndexOf(candidate) >= 0)
                    {
                        RelationshipData.Add(item.Key);
                        foreach (var val in valuesOfData)
                        {
                            // Candidate itself is left out of the values collected from matching
                            // entries. The matching entry's key is still added.
                            if (candidate != val)
                            {
                                RelationshipData.Add(val);
                            }
                        }

                    }
                
                }
                Relationships = RelationshipData.Distinct(StringComparer.InvariantCultureIgnoreCase); //大文字小文字を無視して重複候補の削除
            }
            catch (Exception ex)
            {
                var temp = ex.Message;
            }

            // The list keeps the order of first appearance: own values first, then matches in
            // dictionary enumeration order.
            return Relationships.ToList() ;
        }

        /// <summary>
        /// Merges by shared key: each key of A gets A's list, plus B's list when B has the same
        /// key, appended to whatever unionDict already holds for that key. Keys present only in B
        /// are not added. unionDict is changed in place and returned.
        /// </summary>
        public static Dictionary<string, string> UnionDict_KeyToKey(Dictionary<string, string> unionDict,Dictionary<string, string> baseDictA, Dictionary<string, string> baseDictB)
        {
            var listKeysFromDictA = new List<string>(baseDictA.Keys);
            foreach( var key in listKeysFromDictA)
            {
                // For example, A {x:"1,2"} and B {x:"2,3"} give x → "1,2,2,3", which the cleanup
                // below reduces to "1,2,3".
                if (baseDictB.ContainsKey(key))
                {
                    if (!unionDict.ContainsKey(key))
                    {
                        unionDict.Add(key, baseDictA[key] + "," + baseDictB[key]);
                    }
                    else
                    {
                        unionDict[key] += "," + baseDictA[key] + "," + baseDictB[key];
                    }
                }
                else
                {
                    if (!unionDict.ContainsKey(key))
                    { 
                        unionDict.Add(key, baseDictA[key]);
                    }
                    else
                    {
                        unionDict[key] += "," + baseDictA[key];
                    }
                }
            }

            unionDict = RemoveDuplicatedInnterValue(unionDict);//追加したので重複が発生する場合があるため除去

            return unionDict;
        }

        /// <summary>
        /// Inverts A: every element of each A value becomes a key mapping to A's key, plus B's list
        /// for that element when B has it as a key. Lists for a key that recurs are appended, then
        /// deduplicated, and the key is removed from its own list.
        /// </summary>
        public static Dictionary<string, string> UnionDict_ValueToKey(Dictionary<string, string> unionDict,Dictionary<string, string> baseDictA, Dictionary<string, string> baseDictB)
        {
            foreach (var pairA in new List<KeyValuePair<string, string>>(baseDictA))
            {
                // Each key is taken with its own value, so keys in A with identical value strings
                // are each propagated.
                var valuesA = pairA.Value;
                var keyA = pairA.Key;

                string[] elementsA = null;
                try
                {
                    elementsA = valuesA.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                }
                catch (Exception ex)
                {
                    var temp = ex.Message;
                    continue;
                }

                if (elementsA != null)
                {
                    foreach (var valA in elementsA)
                    {
                        // For example, A {x:"y"} and B {y:"z"} give y → "x,z". Without a B entry
                        // for y, the result would be y → "x".
                        if (baseDictB.ContainsKey(valA))
                        {
                            if (!unionDict.ContainsKey(valA))
                            {
                                unionDict.Add(valA, keyA + "," + baseDictB[valA]);
                            }
                            else
                            {
                                unionDict[valA] += "," + keyA + "," + baseDictB[valA];
                            }
                        }
                        else
                        {
                            if (!unionDict.ContainsKey(valA))
                            {
                                unionDict.Add(valA,keyA);
                            }
                            else
                            {
                                unionDict[valA] += "," + keyA;
                            }
                        }
                    }
                }
            }

            unionDict = RemoveDuplicatedInnterValue(unionDict);//追加したので重複が発生する場合があるため除去
            // This runs after deduplication, so removing the key's first occurrence removes it
            // entirely.
            unionDict = RemoveDuplicatedInnterValue_withKey(unionDict);

            return unionDict;
        }
    }
}
