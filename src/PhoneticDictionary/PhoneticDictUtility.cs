using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.IO;
using System.IO.Compression;
using System.Diagnostics;

using PhoneticKeyboard;

namespace PhoneticDictionary
{
    /// <summary>
    /// Holds no fields, so every member works only on its arguments and the files it opens. The
    /// only fixed dependencies are that MakeDict uses the table built by
    /// MakeDictConvertElement_Ori, and that MakeDictVariants calls the six variant builders and
    /// hands their results on.
    /// </summary>
    public static class PhoneticDictUtility
    {
        #region ========= Process Zip Files =========
        
        /// <summary>
        /// Extract zip file for CMU lexicon.
        /// </summary>
        /// <param name="orgZipFilePath">zip file path.</param>
        /// <param name="unzipFileExtension">extract file extension.</param>
        /// <param name="dstExtractPath">extract path.</param>
        /// <returns>Tuple bool value, string value. OK or not OK.</returns>
        public static Tuple<bool, string> ExtractZips(string orgZipFilePath, string unzipFileExtension, string dstExtractPath)
        {
            // The result is (false, reason) or (true, elapsed time). The flag starts false, so
            // every path that does not reach the end of the try block reports failure.
            bool isProcOk = false;
            string bufMessage = string.Empty;

            // If no file, return process false and reason.
            if (!File.Exists(orgZipFilePath))
            {
                // A missing archive is reported without throwing, and the destination folder is
                // not created in that case.
                return new Tuple<bool, string>(isProcOk, "No zip file.");
            }

            // Extract zip
            try
            {
                // Measure time
                Stopwatch sw_zipProc = new Stopwatch();
                // Timing covers folder creation and extraction only, not the existence check
                // above.
                sw_zipProc.Start();

                // Create directory
                Directory.CreateDirectory(dstExtractPath);

                // Extract zip.
                using (ZipArchive archive = ZipFile.OpenRead(orgZipFilePath))
                {
                    // Extract only a specific files.
                    foreach (ZipArchiveEntry esamp in archive.Entries.Where(e => e.FullName.EndsWith(unzipFileExtension, StringComparison.OrdinalIgnoreCase)).OrderBy(e => e.FullName))
                    {
                        // Entries are matched by file-name suffix, ignoring case. Each match is
                        // written straight into dstExtractPath under its bare Name, so folders
                        // inside the archive are flattened. When two entries share a name, the
                        // overwrite flag lets the one later in FullName order replace the file
                        // written earlier.
                        esamp.ExtractToFile(Path.Combine(dstExtractPath, esamp.Name), true);
                    }
                }
                
                // Measure time
                sw_zipProc.Stop();

                // OK.
                isProcOk = true;
                // On success the message is the elapsed time as text, for example "152[ms]", not a
                // status word.
                bufMessage = sw_zipProc.ElapsedMilliseconds + "[ms]";
            }
            catch (Exception e)
            {
                // No.
                isProcOk = false;
                // Any failure after the existence check lands here, such as creating the folder,
                // opening an unreadable archive or writing a file. Files extracted before the
                // failure stay on disk.
                bufMessage = e.Message;
            }

            // One return serves both the success path and the caught-failure path.
            return new Tuple<bool, string>(isProcOk, bufMessage);
        }

        #endregion ========= Process Zip Files =========

        #region ========= CMU Dictionary & Stress =========

        #region ========= Make Dictionary =========

        // Original dictionary's convert element : 1
        public static Dictionary<string, string> MakeDictConvertElement_Ori()
        {
            // Builds the token table that MakeDict uses. Each key is a phoneme code as it appears
            // in a pronunciation line: vowels carry a trailing stress digit 0, 1 or 2, and
            // consonants have no digit. Each value is the IPA-style text appended for that code.
            // There are 45 vowel keys (15 vowels times three stress levels) and 24 consonant keys,
            // 69 in all.
            Dictionary<string, string> convertElementDict = new Dictionary<string, string>();

            // Keys are added with Add, so a repeated key would throw, and the catch then makes the
            // method return null instead of a partial table.
            try
            {
                // Portion of AH.
                string stress_ori_0_AH = "ə";
                // Within each vowel group the stress-1 form carries an acute accent and the
                // stress-2 form a grave accent, while the stress-0 form has neither.
                string stress_ori_1_AH = "ɑ́ː";
                string stress_ori_2_AH = "ɑ̀ː";
                // Portion of AE.
                string stress_ori_0_AE = "æ";
                string stress_ori_1_AE = "ǽ";
                string stress_ori_2_AE = "æ̀";
                string stress_ori_0_AH2 = "ə";
                string stress_ori_1_AH2 = "ʌ́";
                string stress_ori_2_AH2 = "ʌ̀";
                // Portion of AO.
                string stress_ori_0_AO = "ɔ";
                string stress_ori_1_AO = "ɔ́ː";
                string stress_ori_2_AO = "ɔ̀ː";
                // Portion of AW.
                string stress_ori_0_AW = "aʊ";
                string stress_ori_1_AW = "áʊ";
                string stress_ori_2_AW = "àʊ";
                // Portion of AY 
                string stress_ori_0_AY = "aɪ";
                string stress_ori_1_AY = "áɪ";
                string stress_ori_2_AY = "àɪ";
                // Portion of EH.
                string stress_ori_0_EH = "e";
                string stress_ori_1_EH = "é";
                string stress_ori_2_EH = "ə̀";
                // Portion of ER.
                string stress_ori_0_ER = "ər";
                string stress_ori_1_ER = "ə́ːr";
                string stress_ori_2_ER = "ə̀ːr";
                // Portion of EY.
                string stress_ori_0_EY = "eɪ";
                string stress_ori_1_EY = "éɪ";
                string stress_ori_2_EY = "èɪ";
                // Portion of IH.
                string stress_ori_0_IH = "ɪ";
                string stress_ori_1_IH = "ɪ́";
                string stress_ori_2_IH = "ɪ̀";
                // Portion of IY.
                string stress_ori_0_IY = "i";
                string stress_ori_1_IY = "ɪ́";
                string stress_ori_2_IY = "ɪ̀";
                // Portion of OW.
                string stress_ori_0_OW = "ə";
                string stress_ori_1_OW = "óʊ";
                string stress_ori_2_OW = "òʊ";
                // Portion of OY.
                string stress_ori_0_OY = "ɔɪ";
                string stress_ori_1_OY = "ɔ́ɪ";
                string stress_ori_2_OY = "ɔ̀ɪ";
                // Portion of UH.
                string stress_ori_0_UH = "ʊ";
                string stress_ori_1_UH = "ʊ́";
                string stress_ori_2_UH = "ʊ̀";
                // Portion of UW.
                string stress_ori_0_UW = "u";
                string stress_ori_1_UW = "úː";
                string stress_ori_2_UW = "ùː";

                // Portion of AH.
                string stress_0_AH = "AA0";
                // These locals carry an AH prefix but hold the AA codes. The AH codes themselves
                // are held by the variables suffixed AH2 in this block and in the symbol block
                // above.
                string stress_1_AH = "AA1";
                string stress_2_AH = "AA2";
                // Portion of AE.
                string stress_0_AE = "AE0";
                string stress_1_AE = "AE1";
                string stress_2_AE = "AE2";
                string stress_0_AH2 = "AH0";
                string stress_1_AH2 = "AH1";
                string stress_2_AH2 = "AH2";
                // Portion of AO.
                string stress_0_AO = "AO0";
                string stress_1_AO = "AO1";
                string stress_2_AO = "AO2";
                // Portion of AW.
                string stress_0_AW = "AW0";
                string stress_1_AW = "AW1";
                string stress_2_AW = "AW2";
                // Portion of AY 
                string stress_0_AY = "AY0";
                string stress_1_AY = "AY1";
                string stress_2_AY = "AY2";
                // Portion of EH.
                string stress_0_EH = "EH0";
                string stress_1_EH = "EH1";
                string stress_2_EH = "EH2";
                // Portion of ER.
                string stress_0_ER = "ER0";
                string stress_1_ER = "ER1";
                string stress_2_ER = "ER2";
                // Portion of EY.
                string stress_0_EY = "EY0";
                string stress_1_EY = "EY1";
                string stress_2_EY = "EY2";
                // Portion of IH.
                string stress_0_IH = "IH0";
                string stress_1_IH = "IH1";
                string stress_2_IH = "IH2";
                // Portion of IY.
                string stress_0_IY = "IY0";
                string stress_1_IY = "IY1";
                string stress_2_IY = "IY2";
                // Portion of OW.
                string stress_0_OW = "OW0";
                string stress_1_OW = "OW1";
                string stress_2_OW = "OW2";
                // Portion of OY.
                string stress_0_OY = "OY0";
                string stress_1_OY = "OY1";
                string stress_2_OY = "OY2";
                // Portion of UH.
                string stress_0_UH = "UH0";
                string stress_1_UH = "UH1";
                string stress_2_UH = "UH2";
                // Portion of UW.
                string stress_0_UW = "UW0";
                string stress_1_UW = "UW1";
                string stress_2_UW = "UW2";

                // Consonant symbols, one IPA-style string each. Their keys, in the *_ori block
                // below, carry no stress digit, so a consonant token must match exactly; for
                // example "SH" becomes "ʃ".
                string stress_B = "b";
                string stress_CH = "ʧ";
                string stress_D = "d";
                string stress_DH = "ð";
                string stress_F = "f";
                string stress_G = "ɡ";
                string stress_HH = "h";
                string stress_JH = "ʤ";
                string stress_K = "k";
                string stress_L = "l";
                string stress_M = "m";
                string stress_N = "n";
                string stress_NG = "ŋ";
                string stress_P = "p";
                string stress_R = "r";
                string stress_S = "s";
                string stress_SH = "ʃ"; // “sh”
                string stress_T = "t";
                string stress_TH = "θ";
                string stress_V = "v";
                string stress_W = "w";
                string stress_Y = "j";
                string stress_Z = "z";
                string stress_ZH = "ʒ";

                string stress_B_ori = "B";
                string stress_CH_ori = "CH";
                string stress_D_ori = "D";
                string stress_DH_ori = "DH";
                string stress_F_ori = "F";
                string stress_G_ori = "G";
                string stress_HH_ori = "HH";
                string stress_JH_ori = "JH";
                string stress_K_ori = "K";
                string stress_L_ori = "L";
                string stress_M_ori = "M";
                string stress_N_ori = "N";
                string stress_NG_ori = "NG";
                string stress_P_ori = "P";
                string stress_R_ori = "R";
                string stress_S_ori = "S";
                string stress_SH_ori = "SH";
                string stress_T_ori = "T";
                string stress_TH_ori = "TH";
                string stress_V_ori = "V";
                string stress_W_ori = "W";
                string stress_Y_ori = "Y";
                string stress_Z_ori = "Z";
                string stress_ZH_ori = "ZH";

                // In the vowel entries the stress-coded name is the key and the symbol is the
                // value. The consonant block further down keeps the same direction, but there the
                // *_ori names are the keys.
                convertElementDict.Add(stress_0_AH, stress_ori_0_AH);
                convertElementDict.Add(stress_1_AH, stress_ori_1_AH);
                convertElementDict.Add(stress_2_AH, stress_ori_2_AH);
                convertElementDict.Add(stress_0_AE, stress_ori_0_AE);
                convertElementDict.Add(stress_1_AE, stress_ori_1_AE);
                convertElementDict.Add(stress_2_AE, stress_ori_2_AE);
                convertElementDict.Add(stress_0_AH2, stress_ori_0_AH2);
                convertElementDict.Add(stress_1_AH2, stress_ori_1_AH2);
                convertElementDict.Add(stress_2_AH2, stress_ori_2_AH2);
                convertElementDict.Add(stress_0_AO, stress_ori_0_AO);
                convertElementDict.Add(stress_1_AO, stress_ori_1_AO);
                convertElementDict.Add(stress_2_AO, stress_ori_2_AO);
                convertElementDict.Add(stress_0_AW, stress_ori_0_AW);
                convertElementDict.Add(stress_1_AW, stress_ori_1_AW);
                convertElementDict.Add(stress_2_AW, stress_ori_2_AW);
                convertElementDict.Add(stress_0_AY, stress_ori_0_AY);
                convertElementDict.Add(stress_1_AY, stress_ori_1_AY);
                convertElementDict.Add(stress_2_AY, stress_ori_2_AY);
                convertElementDict.Add(stress_0_EH, stress_ori_0_EH);
                convertElementDict.Add(stress_1_EH, stress_ori_1_EH);
                convertElementDict.Add(stress_2_EH, stress_ori_2_EH);
                convertElementDict.Add(stress_0_ER, stress_ori_0_ER);
                convertElementDict.Add(stress_1_ER, stress_ori_1_ER);
                convertElementDict.Add(stress_2_ER, stress_ori_2_ER);
                convertElementDict.Add(stress_0_EY, stress_ori_0_EY);
                convertElementDict.Add(stress_1_EY, stress_ori_1_EY);
                convertElementDict.Add(stress_2_EY, stress_ori_2_EY);
                convertElementDict.Add(stress_0_IH, stress_ori_0_IH);
                convertElementDict.Add(stress_1_IH, stress_ori_1_IH);
                convertElementDict.Add(stress_2_IH, stress_ori_2_IH);
                convertElementDict.Add(stress_0_IY, stress_ori_0_IY);
                convertElementDict.Add(stress_1_IY, stress_ori_1_IY);
                convertElementDict.Add(stress_2_IY, stress_ori_2_IY);
                convertElementDict.Add(stress_0_OW, stress_ori_0_OW);
                convertElementDict.Add(stress_1_OW, stress_ori_1_OW);
                convertElementDict.Add(stress_2_OW, stress_ori_2_OW);
                convertElementDict.Add(stress_0_OY, stress_ori_0_OY);
                convertElementDict.Add(stress_1_OY, stress_ori_1_OY);
                convertElementDict.Add(stress_2_OY, stress_ori_2_OY);
                convertElementDict.Add(stress_0_UH, stress_ori_0_UH);
                convertElementDict.Add(stress_1_UH, stress_ori_1_UH);
                convertElementDict.Add(stress_2_UH, stress_ori_2_UH);
                convertElementDict.Add(stress_0_UW, stress_ori_0_UW);
                convertElementDict.Add(stress_1_UW, stress_ori_1_UW);
                convertElementDict.Add(stress_2_UW, stress_ori_2_UW);

                convertElementDict.Add(stress_B_ori, stress_B);
                convertElementDict.Add(stress_CH_ori, stress_CH);
                convertElementDict.Add(stress_D_ori, stress_D);
                convertElementDict.Add(stress_DH_ori, stress_DH);
                convertElementDict.Add(stress_F_ori, stress_F);
                convertElementDict.Add(stress_G_ori, stress_G);
                convertElementDict.Add(stress_HH_ori, stress_HH);
                convertElementDict.Add(stress_JH_ori, stress_JH);
                convertElementDict.Add(stress_K_ori, stress_K);
                convertElementDict.Add(stress_L_ori, stress_L);
                convertElementDict.Add(stress_M_ori, stress_M);
                convertElementDict.Add(stress_N_ori, stress_N);
                convertElementDict.Add(stress_NG_ori, stress_NG);
                convertElementDict.Add(stress_P_ori, stress_P);
                convertElementDict.Add(stress_R_ori, stress_R);
                convertElementDict.Add(stress_S_ori, stress_S);
                convertElementDict.Add(stress_SH_ori, stress_SH);
                convertElementDict.Add(stress_T_ori, stress_T);
                convertElementDict.Add(stress_TH_ori, stress_TH);
                convertElementDict.Add(stress_V_ori, stress_V);
                convertElementDict.Add(stress_W_ori, stress_W);
                convertElementDict.Add(stress_Y_ori, stress_Y);
                convertElementDict.Add(stress_Z_ori, stress_Z);
                convertElementDict.Add(stress_ZH_ori, stress_ZH);
            }
            catch (Exception)
            {
                return null;
            }

            return convertElementDict;
        }

        /// <summary>
        /// Make CMU Dictionary.
        /// </summary>
        /// <param name="progress"></param>
        /// <param name="iniNum"></param>
        /// <param name="totalNum"></param>
        /// <returns></returns>
        public static PhoneticDict MakeDict(string filePath, IProgress<float> progress = null, long iniNum = 0, long totalNum = 0)
        {
            // Works in two passes. The first reads every kept line of cmudict.dict into memory.
            // The second splits each line into a word and its phoneme tokens and replaces the
            // tokens through MakeDictConvertElement_Ori. The returned PhoneticDict carries the
            // word table, the failed lines, both phase times and the processing count; after a
            // read failure it carries only the exception message.
            PhoneticDict retData = new PhoneticDict();

            // Counts every physical line read, skipped ones included, and then each kept line
            // again in the convert loop. A file of 10 lines with 2 skipped therefore ends at 10 +
            // 8 = 18, and that figure feeds both progress and ProcNum.
            long processingNum = 0;

            // Measure time
            Stopwatch sw_loadFile = new Stopwatch();
            // sw_loadFile is stopped after the read pass and sw_convert covers only the second
            // pass, so the two reported times do not overlap.
            sw_loadFile.Start();

            // Read cmudict.dict
            List<string> dataSet = new List<string>();
            try
            {
                // filePath is a folder, and the file name is joined with a literal backslash
                // rather than Path.Combine, so the path is Windows-style.
                using (StreamReader sr = new StreamReader(filePath + "\\cmudict.dict", System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    string line = "";
                    // ReadLine strips line endings, so an empty line arrives as a zero-length
                    // string, and the Length test drops it before Substring(0, 1) is reached.
                    while ((line = sr.ReadLine()) != null)
                    {
                        processingNum++;

                        // Empty lines and lines beginning with an apostrophe are skipped.
                        if (line.Length != 0 && line.Substring(0, 1) != "'")
                        {
                            dataSet.Add(line);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Error Handling
                retData.ErrWordList = e.Message;
                // Stop Measure time
                sw_loadFile.Stop();

                // On this early return Dict, the times and ProcNum stay as the new PhoneticDict's
                // defaults, and no progress is reported.
                return retData;
            }
            if (progress != null)
            {
                // The percentage is computed in long arithmetic and truncated before the float
                // cast. With iniNum 0, processingNum 135000 and totalNum 400000 it is 13500000 /
                // 400000 = 33, reported as 33.0. totalNum must be nonzero whenever progress is
                // supplied, because long division by zero throws.
                progress.Report((float)(((iniNum + processingNum) * 100) / totalNum));
            }

            // Measure time
            sw_loadFile.Stop();

            // Measure time
            Stopwatch sw_convert = new Stopwatch();
            sw_convert.Start();
            
            // Dictionary of convert element.
            Dictionary<string, string> convertElementDict = MakeDictConvertElement_Ori();

            // Convert Dictionary
            Dictionary<string, string> dict = new Dictionary<string, string>();
            int errNum = 0;
            string errorString = string.Empty;
            // The loop runs over the in-memory list, so the file is already closed before any
            // conversion begins.
            for (int i = 0; i < dataSet.Count; i++)
            {
                processingNum++;

                // Executor
                string element = dataSet[i];

                // Word Convert Transaction.
                try
                {
                    // Letter.
                    int element_secondWord_Ori = element.IndexOf(" ");
                    // The word is everything before the first space. A line with no space gives
                    // IndexOf -1, Remove(-1) then throws, and the line ends up in errorString.
                    string nativeWord = element.Remove(element_secondWord_Ori);

                    // Parse Portion and Make it.
                    string portionLine = element.Remove(0, element_secondWord_Ori + 1);
                    // Remove trailing comment.
                    if (portionLine.IndexOf("#") > 0)
                    {
                        // Cuts from the character before '#', which assumes exactly one space
                        // separates the pronunciation from its comment. In "W ER1 D # note" the
                        // '#' is at index 8, so Remove(7) leaves "W ER1 D". A '#' at index 0 is
                        // not stripped, and the lookup below then fails on it.
                        portionLine = portionLine.Remove(portionLine.IndexOf("#") - 1);
                    }
                    // Splitting on single spaces turns doubled spaces into empty tokens. An empty
                    // token has no table entry, so such a line also counts as failed.
                    string[] portionSeed = portionLine.Split(' ');

                    string normalizedPortion = string.Empty;
                    // Combine Portion.
                    for (int j = 0; j < portionSeed.Length; j++)
                    {
                        // Each token is replaced by its symbol, and the pieces are joined with no
                        // separator. For example, "HH AH0 L OW1" becomes "h" + "ə" + "l" + "óʊ" =
                        // "həlóʊ". An unknown token throws KeyNotFoundException, and the whole
                        // line fails.
                        normalizedPortion += convertElementDict[portionSeed[j]];
                    }

                    // Add This Line to Dictionary
                    dict.Add(nativeWord, normalizedPortion);
                }
                catch (Exception e)
                {
                    // Reached for a line without a space, for an unknown token, or for a word
                    // already in dict. Add throws on a duplicate, so the first line for a word is
                    // kept and each later one is recorded as failed.
                    _ = e.Message;
                    errNum++;
                    // Failed lines are concatenated with no separator and returned in ErrWordList.
                    errorString += element;
                }
            }

            // Measure time
            sw_convert.Stop();
            if (progress != null)
            {
                // This second report covers both passes; the first one covered reading only, so a
                // caller sees two progress steps per call.
                progress.Report((float)(((iniNum + processingNum) * 100) / totalNum));
            }

            // Return
            retData.Dict = dict;
            retData.ErrWordList = errorString;
            retData.ElapesMillsec_ReadData = sw_loadFile.ElapsedMilliseconds;
            retData.ElapesMillsec_ConvertData = sw_convert.ElapsedMilliseconds;
            // ProcNum is the same running count used for progress: lines read plus lines
            // converted.
            retData.ProcNum = processingNum;

            return retData;
        }
        #endregion ========= Make Dictionary =========

        #endregion ========= CMU Dictionary & Stress =========

        #region ========= Chinese Character Reading Databese =========

        #region ========= Make Dictionary =========

        /// <summary>
        /// Make Chinese readdings database dictionary.
        /// <para>Unicode Han Database (Unihan)</para>
        /// </summary>
        /// <param name="progress"></param>
        /// <returns></returns>
        public static PhoneticDictUnihan MakeDictUnihanReading(string filePath, IProgress<float> progress = null, long iniNum = 0, long totalNum = 0)
        {
            // Reads Unihan_Readings.txt, splitting each kept line on tabs into a code point such
            // as "U+4E00", a property name and a value. The code point becomes the character
            // string used as key, and the value goes into one of twelve dictionaries chosen by the
            // property name. Lines with too few fields, unknown properties and code points below
            // 13311 are dropped. Lines whose code point cannot be parsed or converted are skipped.
            PhoneticDictUnihan retData = new PhoneticDictUnihan();

            // Counts the same way as MakeDict: every line read, then each non-comment line again
            // in the parse loop.
            long processingNum = 0;

            // Measure time
            Stopwatch sw_loadFile = new Stopwatch();
            sw_loadFile.Start();

            // Read Unihan_Readings.txt
            List<string> dataSet1 = new List<string>();
            try
            {
                using (StreamReader sr = new StreamReader(filePath + "\\Unihan_Readings.txt", System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    string line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        processingNum++;
                        if (line.Length != 0) 
                        { 
                            if (line.Substring(0, 1) != "#")
                            {
                                dataSet1.Add(line);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Error Handling
                retData.ErrWordList = e.Message;
                // Stop Measure time
                sw_loadFile.Stop();

                // On a read error only ErrWordList is filled and Set is not called on this path.
                return retData;
            }
            if( progress != null )
            {
                // Uses the same truncated long percentage as MakeDict, so totalNum must be nonzero
                // when progress is given.
                progress.Report((float)(((iniNum + processingNum) * 100) / totalNum));
            }

            // Measure time
            Stopwatch sw_convert = new Stopwatch();
            // Conversion timing starts after the first progress report and stops after the second.
            sw_convert.Start();
            
            // Convert
            Dictionary<string, string> dict_cantonese = new Dictionary<string, string>();
            // One table per property name handled in the switch below. Each maps a character
            // string to its value text, so one character can appear in several tables.
            Dictionary<string, string> dict_definition = new Dictionary<string, string>();
            Dictionary<string, string> dict_hanyupinlu = new Dictionary<string, string>();
            Dictionary<string, string> dict_hanyupinyin = new Dictionary<string, string>();
            Dictionary<string, string> dict_hangul = new Dictionary<string, string>();
            Dictionary<string, string> dict_korean = new Dictionary<string, string>();
            Dictionary<string, string> dict_japaneseKun = new Dictionary<string, string>();
            Dictionary<string, string> dict_japaneseOn = new Dictionary<string, string>();
            Dictionary<string, string> dict_mandarin = new Dictionary<string, string>();
            Dictionary<string, string> dict_tang = new Dictionary<string, string>();
            Dictionary<string, string> dict_vietnamese = new Dictionary<string, string>();
            // Only kHanyuPinyin and kHangul values are rewritten before storing; every other
            // property's value is stored exactly as it appears in the third field.
            Dictionary<string, string> dict_xhc1983 = new Dictionary<string, string>();
            // Parse
            string[] charactersSeed = new string[] { "\t" };
            // Error
            int errNum = 0;
            string errorString = string.Empty;
            // Buffers
            foreach (string eachLine in dataSet1)
            {
                // This is the second count for the same line, matching MakeDict's scheme.
                processingNum++;

                // Make aloicated range.
                string[] lineSeed = eachLine.Split(charactersSeed, StringSplitOptions.RemoveEmptyEntries);

                // If not OK.
                if (lineSeed.Length < 3)
                {
                    // RemoveEmptyEntries collapses consecutive tabs, so a line needs at least
                    // three non-empty fields; anything after the third is ignored. Shorter lines
                    // are skipped silently.
                    continue;
                }

                // Set code.
                int code = 0;
                string convertedCh = string.Empty;
                // code and convertedCh are reset for every line, so a failed parse never reuses
                // the previous line's character.
                try
                {
                    // To int.
                    code = int.Parse(lineSeed[0].Replace("U+", ""), System.Globalization.NumberStyles.HexNumber);
                    // Int to UTF-32.
                    convertedCh = char.ConvertFromUtf32(code);
                }
                catch (Exception e) 
                {
                    // Error handling
                    _ = e.Message;
                    // Reached for a code point that is not hex once "U+" is removed, or that
                    // ConvertFromUtf32 rejects, such as a surrogate value or anything above
                    // 0x10FFFF. The line is then skipped.
                    errNum++;
                    errorString += eachLine;

                    continue; 
                }
                // exclude non-chinese characters.
                if((13311 <= code) && (convertedCh != string.Empty))
                {
                    // Code points of 13311 and above are kept; smaller ones are dropped. A
                    // character above 0xFFFF converts to two UTF-16 units, which is why keys are
                    // strings rather than chars.
                    string buf = lineSeed[2];

                    // Add Process
                    switch (lineSeed[1])
                    {
                        // A property name not listed in the switch finds no case and no default,
                        // so its line is ignored.
                        case "kCantonese":
                            if (dict_cantonese.ContainsKey(convertedCh))
                            {
                                // continue here moves the outer foreach on to the next line, not
                                // just out of the switch. For every property, the first line seen
                                // for a character wins and later lines for it are ignored.
                                continue;
                            }

                            dict_cantonese.Add(convertedCh, buf);
                            break;
                            
                        case "kDefinition":
                            if (dict_definition.ContainsKey(convertedCh))
                            {
                                continue;
                            }

                            dict_definition.Add(convertedCh, buf);
                            break;

                        case "kHanyuPinlu":
                            if (dict_hanyupinlu.ContainsKey(convertedCh))
                            {
                                continue;
                            }

                            dict_hanyupinlu.Add(convertedCh, buf);
                            break;

                        case "kHanyuPinyin":
                            try
                            {
                                // Keeps only the text after the last colon, so "10019.020:tiàn"
                                // becomes "tiàn"; with several entries such as "a:x b:y" only "y"
                                // survives. With no colon, LastIndexOf returns -1, Remove(0, 0)
                                // removes nothing, and the value is kept whole.
                                int lastIndexOfColon = buf.LastIndexOf(":");
                                buf = buf.Remove(0, lastIndexOfColon + 1);
                            }
                            catch (Exception e)
                            {
                                _ = e.Message;
                                errNum++;
                                errorString += eachLine;
                            }

                            if (dict_hanyupinyin.ContainsKey(convertedCh))
                            {
                                continue;
                            }

                            dict_hanyupinyin.Add(convertedCh, buf);
                            break;

                        case "kHangul":
                            // Strips every ':', '1', '0', 'E' and 'N' anywhere in the value and
                            // turns spaces into commas. For example, "가:0E 나:1N" becomes "가,나".
                            // The removal applies to the whole string, not only to the suffixes.
                            buf = buf.Replace(":", "").Replace("1", "").Replace("0", "").Replace("E", "").Replace("N", "").Replace(" ", ",");

                            if (dict_hangul.ContainsKey(convertedCh))
                            {
                                continue;
                            }

                            dict_hangul.Add(convertedCh, buf);
                            break;

                        case "kKorean":
                            if (dict_korean.ContainsKey(convertedCh))
                            {
                                continue;
                            }

                            dict_korean.Add(convertedCh, buf);
                            break;

                        case "kJapaneseKun":
                            if (dict_japaneseKun.ContainsKey(convertedCh))
                            {
                                continue;
                            }

                            dict_japaneseKun.Add(convertedCh, buf);
                            break;

                        case "kJapaneseOn":
                            if (dict_japaneseOn.ContainsKey(convertedCh))
                            {
                                continue;
                            }

                            dict_japaneseOn.Add(convertedCh, buf);
                            break;

                        case "kMandarin":
                            if (dict_mandarin.ContainsKey(convertedCh))
                            {
                                continue;
                            }

                            dict_mandarin.Add(convertedCh, buf);
                            break;

                        case "kTang":
                            if (dict_tang.ContainsKey(convertedCh))
                            {
                                continue;
                            }

                            dict_tang.Add(convertedCh, buf);
                            break;

                        case "kVietnamese":
                            if (dict_vietnamese.ContainsKey(convertedCh))
                            {
                                continue;
                            }

                            dict_vietnamese.Add(convertedCh, buf);
                            break;

                        case "kXHC1983":
                            if (dict_xhc1983.ContainsKey(convertedCh))
                            {
                                continue;
                            }

                            dict_xhc1983.Add(convertedCh, buf);
                            break;
                    }
                }
            }
            if (progress != null)
            {
                // A single report after parsing covers the read pass and the parse pass together.
                progress.Report((float)(((iniNum + processingNum) * 100) / totalNum));
            }

            // Measure time
            sw_convert.Stop();

            // Return.
            retData.Set(
                                    dict_cantonese,
                                    dict_definition,
                                    dict_hanyupinlu,
                                    dict_hanyupinyin,
                                    dict_hangul,
                                    dict_korean,
                                    dict_japaneseKun,
                                    dict_japaneseOn,
                                    dict_mandarin,
                                    dict_tang,
                                    dict_vietnamese,
                                    dict_xhc1983
                                );
            retData.ElapesMillsec_Read = sw_loadFile.ElapsedMilliseconds;
            retData.ElapesMillsec_Convert = sw_convert.ElapsedMilliseconds;
            retData.ProcNum = processingNum;

            return retData;
        }

        #endregion ========= Make Dictionary =========

        #endregion ========= Chinese Character Reading Databese =========

        #region ========= Variants Dictionary ========= 

        // Make Dictionary DB.
        public static VariantsDict MakeDictVariants(string filePath_uniHan, string filePath_cjkvi, IProgress<float> progress = null, long iniNum = 0, long totalNum = 0)
        {
            // Calls the six variant builders in a fixed order, Unihan first and then the five
            // cjkvi files, and hands their dictionaries to VariantsDict.Set in that same order.
            // Progress is reported after each builder.
            long processNum = 0;
            // The counter advances by a builder's key count times 2 times dicCount, not by lines
            // read. A builder returning 1000 keys adds 1000 * 2 * 8 = 16000, so changing dicCount
            // changes both the progress steps and ProcNum.
            long dicCount = 8;

            VariantsDict data = new VariantsDict();

            /// Make Data
            Stopwatch swMakeData = new Stopwatch();
            // One Stopwatch spans all six builders, so ElapesMillsec is the total time, not a
            // per-file time.
            swMakeData.Start();

            // Unihan Variants
            var unihanVariants = MakeDict_UnihanVariants(filePath_uniHan);
            processNum += unihanVariants.Count * 2 * dicCount;
            if (progress != null)
            {
                progress.Report((float)(((iniNum + processNum) * 100) / totalNum));
            }

            // Cjkvi - cjkvi-simplified.txt
            var cjkviSimplifiedVariants = MakeDict_Cjkvi_CjkviSimplifiedVariants(filePath_cjkvi);
            // A missing or unreadable cjkvi file makes its builder return an empty dictionary.
            // That adds nothing here, and the run continues with a zero progress step for that
            // file.
            processNum += cjkviSimplifiedVariants.Count * 2 * dicCount;
            if (progress != null)
            {
                progress.Report((float)(((iniNum + processNum) * 100) / totalNum));
            }

            // Cjkvi - cjkvi-variants.txt
            var cjkviVariants = MakeDict_Cjkvi_CjkviVariants(filePath_cjkvi);
            processNum += cjkviVariants.Count  * 2 * dicCount;
            if (progress != null)
            {
                progress.Report((float)(((iniNum + processNum) * 100) / totalNum));
            }

            // Cjkvi - dypytz-variants.txt
            var dypytzVariants = MakeDict_Cjkvi_DypytzVariants(filePath_cjkvi);
            processNum += dypytzVariants.Count * 2 * dicCount;
            if (progress != null)
            {
                progress.Report((float)(((iniNum + processNum) * 100) / totalNum));
            }

            // Cjkvi - hydzd-variants.txt
            var hydzdVariants = MakeDict_Cjkvi_HydzdVariants(filePath_cjkvi);
            processNum += hydzdVariants.Count * 2 * dicCount;
            if (progress != null)
            {
                progress.Report((float)(((iniNum + processNum) * 100) / totalNum));
            }

            // Cjkvi - twedu-variants.txt
            var tweduVariants = MakeDict_Cjkvi_TwEduVariants(filePath_cjkvi);
            processNum += tweduVariants.Count * 2 * dicCount;
            if (progress != null)
            {
                progress.Report((float)(((iniNum + processNum) * 100) / totalNum));
            }

            swMakeData.Stop();

            // Set
            data.Set(
                            unihanVariants,
                            cjkviSimplifiedVariants,
                            cjkviVariants,
                            dypytzVariants,
                            hydzdVariants,
                            tweduVariants
                        );
            data.ElapesMillsec = swMakeData.ElapsedMilliseconds;
            // ProcNum here is the weighted key total, not a line count as in the two reading
            // builders.
            data.ProcNum = processNum;

            return data;
        }

        public static Dictionary<string, string> MakeDict_UnihanVariants(string filePath)
        {
            // Maps each character in Unihan_Variants.txt to a comma-joined list of the variant
            // characters named on its lines, across all five variant properties. Each line is
            // taken as a code point, a property name and a value listing code points with optional
            // "<" source annotations. Every value token that parses as hex and is at least 13311
            // becomes a character, and duplicates are removed at the end.
            Dictionary<string, string> retDict = new Dictionary<string, string>();

            /// Read File
            List<string> rawNumUniList = new List<string>();
            // A read error is swallowed, and processing continues with whatever lines were
            // collected before it. The cjkvi builders behave differently: they return an empty
            // table.
            try
            {
                // Read
                using (StreamReader sr = new StreamReader(filePath + "\\Unihan_Variants.txt", System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    string line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Empty lines and comment lines are skipped.
                        if (line.Length != 0 && line.Substring(0, 1) != "#")
                        {
                            rawNumUniList.Add(line);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _ = e.Message;
            }

            // Char flag.
            string[] vflag_characters = new string[] { "kSemanticVariant", "kSimplifiedVariant", "kSpecializedSemanticVariant", "kTraditionalVariant", "kZVariant" };

            foreach (string eachLine in rawNumUniList)
            {
                // Primary Unicode
                string unicodeCharacter = string.Empty;
                // Both start empty for each line. Without a break they keep the values from the
                // last property name that matched.
                string source_vwith = string.Empty;

                // Make unicode code and get variant line from character.

                for (int i = 0; i < vflag_characters.Length; i++)
                {
                    // Finds a listed property name in the line. The code point is the text before
                    // it with tabs and "U+" removed, parsed as hex, so "U+842C\t" gives 0x842C =
                    // 33836.
                    int chPos = eachLine.IndexOf(vflag_characters[i]);
                    if (chPos >= 0)
                    {
                        // Set unicode code.
                        int code = 0;
                        try
                        {
                            code = int.Parse(eachLine.Remove(chPos, eachLine.Length - chPos).Replace("\t", "").Replace("U+", ""), System.Globalization.NumberStyles.HexNumber);
                            // Int to UTF-32.
                            unicodeCharacter = char.ConvertFromUtf32(code);
                        }
                        catch (Exception e) 
                        {
                            _ = e.Message;

                            // A prefix that is not hex makes continue try the next property name,
                            // not the next line.
                            continue;
                        }

                        // get variant line from character.
                        try
                        {
                            // source_vwith holds the line from the property name onward, so the
                            // split below sees the property name and the value together.
                            source_vwith = eachLine.Remove(0, chPos);
                        }
                        catch (Exception e)
                        {
                            _ = e.Message;

                            continue;
                        }

                        // exclude non-chinese characters.
                        if ((13311 <= code) && (unicodeCharacter != string.Empty))
                        {
                            // Stops at the first property whose code point is 13311 or more. When
                            // every match is below that, the loop runs to the end and the values
                            // from the last matching property remain.
                            break;
                        }
                    }
                }

                // Analyse
                string[] varientsCharacters = new string[]
                {
                    "kSemanticVariant", "kSimplifiedVariant", "kSpecializedSemanticVariant", "kTraditionalVariant", "kZVariant", 
                    "\t", 
                    "<",
                    ",",
                    "kMatthews", "kMeyerWempe", "kFenn", "kLau", 
                    "kHanYu", "kHanYu:T", "kHKGlyph", "kXHC1983"
                };
                
                // Splitting on property names, tabs, '<', commas and source tags, with empty
                // entries removed, leaves only the code-point tokens. For example,
                // "kSemanticVariant\tU+5154<kMatthews,kMeyerWempe" splits to just "U+5154". Any
                // leftover token these separators do not consume fails the hex parse below.
                string[] charaArray = null;
                string[] nonSplittetCode = null;
                try
                {
                    charaArray = source_vwith.Split(varientsCharacters, StringSplitOptions.RemoveEmptyEntries);
                    // Holds one slot per token. A slot stays null when its token fails to parse or
                    // is below 13311.
                    nonSplittetCode = new string[charaArray.Length];
                }
                catch (Exception e) { _ = e.Message; continue; }

                if (charaArray == null) { break; }
                if (nonSplittetCode == null) { break; }

                for (int i = 0; i < charaArray.Length; i++)
                {
                    // Convert unicode.
                    int code = 0;
                    string normalizedUnicodeString = string.Empty;
                    try
                    {
                        code = int.Parse(charaArray[i].Replace("\t", "").Replace("U+", ""), System.Globalization.NumberStyles.HexNumber);
                        normalizedUnicodeString = char.ConvertFromUtf32(code);
                        // exclude non-chinese characters.
                        if ((13311 <= code) && (unicodeCharacter != string.Empty))
                        {
                            // A slot is filled only when the variant itself is 13311 or above; the
                            // test on unicodeCharacter checks the line's own character, not this
                            // token.
                            nonSplittetCode[i] = normalizedUnicodeString;
                        }
                    }
                    catch (Exception e) 
                    {
                        _ = e.Message;

                        continue; 
                    }
                }

                string buf = string.Empty;
                for (int j = 0; j < nonSplittetCode.Length; j++)
                {
                    // Null slots still add a comma, so a failed second token gives text like
                    // "X,,". The empty pieces are dropped later by RemoveEmptyEntries in the
                    // clean-up loop.
                    buf += nonSplittetCode[j] + ",";
                }

                try
                {
                    // Add Dict.
                    if (retDict.ContainsKey(unicodeCharacter) == false)
                    {
                        // A character with several variant lines has each line's list appended
                        // after a comma, so its value grows across properties.
                        retDict.Add(unicodeCharacter, buf);
                    }
                    else
                    {
                        retDict[unicodeCharacter] += "," + buf;
                    }
                }
                catch (Exception e)
                {
                    _ = e.Message;
                }
            }

            // Runs the same clean-up as RemoveDuplicatedInnterValue: split on commas without
            // empties, drop repeats, and rejoin without a trailing comma, so "A,,B,A," becomes
            // "A,B". The keys are copied to a list first because values are reassigned inside the
            // loop.
            foreach (string eachKey in retDict.Keys.ToList())
            {
                try
                {
                    // Split by ","
                    string[] sorceData = retDict[eachKey].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                    // Remove duplicated
                    string[] distincted = sorceData.Distinct().ToArray();

                    // Make Data
                    string buf = string.Empty;
                    for (int i = 0; i < distincted.Length; i++)
                    {
                        if (i != distincted.Length -1)
                        {
                            buf += distincted[i] + ",";
                        }
                        else
                        {
                            buf += distincted[i];
                        }
                    }
                    retDict[eachKey] = buf;
                }
                catch (Exception e)
                {
                    _ = e.Message;
                }
            }

            return retDict;
        }


        public static Dictionary<string, string> MakeDict_Cjkvi_CjkviSimplifiedVariants(string filePath)
        {
            // Maps the text before a cjkvi tag to the short value after it, for lines shaped
            // "<key>,<tag>,<value>". Four tag strings are tried in order on every line. A value
            // longer than two UTF-16 units is dropped, which still admits one character inside or
            // outside the Basic Multilingual Plane.
            Dictionary<string, string> retDict = new Dictionary<string, string>();

            // Read a file cjkvi-simplified.txt
            List<string> lines = new List<string>();
            try
            {
                // Any read error returns an empty table rather than the lines gathered so far.
                using (StreamReader sr = new StreamReader(filePath + "\\cjkvi-simplified.txt", System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    string line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Empty lines, comment lines and the "cjkvi" header lines are skipped.
                        if (line.Length != 0 && line.Substring(0, 1) != "#")
                        {
                            if (!line.StartsWith("cjkvi"))
                            {
                                lines.Add(line);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _ = e.Message;

                return retDict;
            }

            // Anal line to character.
            string[] varientsMetaString = new string[] { ",cjkvi/simplified,", ",cjkvi/variant-simplified,", ",cjkvi/pseudo-simplified,", ",cjkvi/traditional," };

            // Each line is tested against every tag. key, retVal and isValid are reset once per
            // line, not once per tag.
            foreach (string eachLine in lines)
            {
                // This data
                string key = string.Empty;
                string retVal = string.Empty;
                bool isValid = false;

                for (int i = 0; i < varientsMetaString.Length; i++)
                {
                    // IndexOf lets the tag sit anywhere in the line. The key is everything before
                    // it with commas removed, so "A,cjkvi/simplified,B" gives key "A" and value
                    // "B".
                    int flagPos = eachLine.IndexOf(varientsMetaString[i]);
                    if (flagPos >= 0)
                    {
                        // Get key.
                        try
                        {
                            key = eachLine.Remove(flagPos, eachLine.Length - flagPos);
                            key = key.Replace(",", "");
                        }
                        catch (Exception e)
                        {
                            _ = e.Message;

                            continue;
                        }

                        // retVal.
                        try
                        {
                            // The line is "<key><tag><value>", so the value starts after the key
                            // and the tag, whether the key is one or two code units.
                            retVal = eachLine.Remove(0, flagPos + varientsMetaString[i].Length);
                            // Validate.
                            if (1 <= retVal.Length && retVal.Length <= 2)
                            {
                                // True
                                isValid = true;
                                // Remove comma.
                                retVal = retVal.Replace(",", "");
                            }
                        }
                        catch (Exception e)
                        {
                            _ = e.Message;

                            continue;
                        }

                        // Set to dictionary.
                        if (retDict.ContainsKey(key) == false && isValid)
                        {
                            retDict.Add(key, retVal);
                            // Only the insert path breaks. The append path lets the loop try the
                            // remaining tags on the same line, so one line can add to a known key
                            // more than once.
                            break;
                        }
                        else if (retDict.ContainsKey(key) && isValid)
                        {
                            retDict[key] += "," + retVal;
                        }
                    }
                }
            }

            return retDict;
        }

        public static Dictionary<string, string> MakeDict_Cjkvi_CjkviVariants(string filePath)
        {
            // Follows the same pattern as the simplified builder with the single tag
            // ",cjkvi/variant,". Here neither key nor value has commas removed, and repeated keys
            // collect their values joined by commas.
            Dictionary<string, string> retDict = new Dictionary<string, string>();

            // Read a file cjkvi-variants.txt
            List<string> lines = new List<string>();
            try
            {
                using (StreamReader sr = new StreamReader(filePath + "\\cjkvi-variants.txt", System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    string line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        if ((line != null) && (line != "") && (line.Length > 0))
                        {
                            if (line.Substring(0, 1) != "#")
                            {
                                // Substring(0, 5) needs a line of at least five characters. A
                                // shorter non-comment line throws, and the catch below then
                                // returns an empty table for the whole file.
                                if (line.Substring(0, 5) != "cjkvi")
                                {
                                    lines.Add(line);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _ = e.Message;

                return retDict;
            }

            // Anal line to character.
            string[] varientsMetaString = new string[] { ",cjkvi/variant," };

            foreach (string eachLine in lines)
            {
                // This data
                string key = string.Empty;
                string retVal = string.Empty;
                bool isValid = false;

                for (int i = 0; i < varientsMetaString.Length; i++)
                {
                    int flagPos = eachLine.IndexOf(varientsMetaString[i]);
                    if (flagPos >= 0)
                    {
                        // Get key.
                        try
                        {
                            // The key keeps any commas before the tag, unlike the simplified
                            // builder, which strips them.
                            key = eachLine.Remove(flagPos, eachLine.Length - flagPos);
                        }
                        catch (Exception e)
                        {
                            _ = e.Message;

                            continue;
                        }

                        // retVal.
                        try
                        {
                            // The value is everything after the tag and is kept only if it is one
                            // or two UTF-16 units long; otherwise the line adds nothing.
                            retVal = eachLine.Remove(0, flagPos + varientsMetaString[i].Length);
                            // Validate.
                            if (1 <= retVal.Length && retVal.Length <= 2)
                            {
                                // True
                                isValid = true;
                            }
                        }
                        catch (Exception e)
                        {
                            _ = e.Message;

                            continue;
                        }

                        // Set to dictionary.
                        if (retDict.ContainsKey(key) == false && isValid)
                        {
                            retDict.Add(key, retVal);
                            break;
                        }
                        else if (retDict.ContainsKey(key) && isValid)
                        {
                            retDict[key] += "," + retVal;
                        }
                    }
                }
            }

            return retDict;
        }

        public static Dictionary<string, string> MakeDict_Cjkvi_DypytzVariants(string filePath)
        {
            // Follows the same pattern with seven dypytz tags. Because each tag ends in a comma,
            // ",dypytz/variant," does not match a line carrying ",dypytz/variant/1956,", so the
            // dated tags are matched separately.
            Dictionary<string, string> retDict = new Dictionary<string, string>();

            // Read a file dytpz-variants.txt
            List<string> lines = new List<string>();
            try
            {
                using (StreamReader sr = new StreamReader(filePath + "\\dypytz-variants.txt", System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    string line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        if ((line != null) && (line != "") && (line.Length > 0))
                        {
                            // Remove commect row.
                            if (line.Substring(0, 1) != "#")
                            {
                                // Remove unnecessary row.
                                if (line.Substring(0, 6) != "dypytz")
                                {
                                    // Lines are kept only when they do not start with "dypytz".
                                    // The six-character Substring above throws on a shorter line,
                                    // and the catch then empties the whole result.
                                    lines.Add(line);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _ = e.Message;

                return retDict;
            }

            // Anal line to character.
            string[] varientsMetaString = new string[] { 
                ",dypytz/proper,", ",dypytz/variant,", 
                ",dypytz/variant/1956,", ",dypytz/variant/1986,", ",dypytz/variant/1988,", ",dypytz/variant/1993,", ",dypytz/variant/1997," 
            };

            foreach (string eachLine in lines)
            {
                // This data
                string key = string.Empty;
                string retVal = string.Empty;
                bool isValid = false;

                for (int i = 0; i < varientsMetaString.Length; i++)
                {
                    int flagPos = eachLine.IndexOf(varientsMetaString[i]);
                    if (flagPos >= 0)
                    {
                        // Get key.
                        try
                        {
                            key = eachLine.Remove(flagPos, eachLine.Length - flagPos);
                            // Commas are stripped from the key here, as in the simplified builder,
                            // but not from the value.
                            key = key.Replace(",", "");
                        }
                        catch (Exception e)
                        {
                            _ = e.Message;

                            continue;
                        }

                        // retVal.
                        try
                        {
                            retVal = eachLine.Remove(0, flagPos + varientsMetaString[i].Length);
                            // Validate.
                            if (1 <= retVal.Length && retVal.Length <= 2)
                            {
                                // True
                                isValid = true;
                            }
                        }
                        catch (Exception e)
                        {
                            _ = e.Message;

                            continue;
                        }

                        // Set to dictionary.
                        if (retDict.ContainsKey(key) == false && isValid)
                        {
                            retDict.Add(key, retVal);
                            break;
                        }
                        else if (retDict.ContainsKey(key) && isValid)
                        {
                            retDict[key] += "," + retVal;
                        }
                    }
                }
            }

            return retDict;
        }

        public static Dictionary<string, string> MakeDict_Cjkvi_HydzdVariants(string filePath)
        {
            // Uses the same read-and-tag pattern, with two differences. The value is located by a
            // fixed offset from the start of the line rather than from the tag position. Anything
            // after a comma in the value is cut off.
            Dictionary<string, string> retDict = new Dictionary<string, string>();

            // Read a file hydzd-variants.txt
            List<string> lines = new List<string>();
            try
            {
                using (StreamReader sr = new StreamReader(filePath + "\\hydzd-variants.txt", System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    string line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        if ((line != null) && (line != "") && (line.Length > 0))
                        {
                            // Remove commect row.
                            if (line.Substring(0, 1) != "#")
                            {
                                // Remove unnecessary row.
                                if (line.Substring(0, 5) != "hydzd")
                                {
                                    lines.Add(line);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _ = e.Message;

                return retDict;
            }

            // Anal line to character.
            string[] varientsMetaString = new string[] { ",hydzd/proper,", ",hydzd/variant,", ",hydzd/simplified," };

            foreach (string eachLine in lines)
            {
                // This data
                string key = string.Empty;
                string retVal = string.Empty;
                bool isValid = false;
                // Reset for each line; it only carries meaning after a tag has matched and the key
                // has been taken.
                UnicodeType keyCharType = UnicodeType.Code;

                for (int i = 0; i < varientsMetaString.Length; i++)
                {
                    int flagPos = eachLine.IndexOf(varientsMetaString[i]);
                    if (flagPos >= 0)
                    {
                        // Get key.
                        try
                        {
                            key = eachLine.Remove(flagPos, eachLine.Length - flagPos);
                            key = key.Replace(",", "");
                            // The key's length selects the offset used below. One UTF-16 unit is
                            // Code, a two-unit surrogate pair is SurrogatePair, and any other
                            // longer key is CombiningCharacter.
                            if (1 < key.Length)
                            {
                                if (key.Length == 2 && char.IsSurrogatePair(key, 0))
                                {
                                    keyCharType = UnicodeType.SurrogatePair;
                                }
                                else
                                {
                                    keyCharType = UnicodeType.CombiningCharacter;
                                }
                            }
                            else
                            {
                                keyCharType = UnicodeType.Code;
                            }
                        }
                        catch (Exception e)
                        {
                            _ = e.Message;

                            continue;
                        }

                        // retVal.
                        try
                        {
                            if (keyCharType == UnicodeType.Code)
                            {
                                // The offset assumes the key opens the line: a one-unit key skips
                                // the tag length plus 1, and any other key skips it plus 2. With
                                // ",hydzd/variant," (15 characters), the line
                                // "A,hydzd/variant,B,x" loses its first 16 characters, leaving
                                // "B,x".
                                retVal = eachLine.Remove(0, varientsMetaString[i].Length + 1);
                            }
                            else
                            {
                                retVal = eachLine.Remove(0, varientsMetaString[i].Length + 2);
                            }

                            // Validate.
                            if (retVal.IndexOf(",") == -1)
                            {
                                if (1 <= retVal.Length && retVal.Length <= 2)
                                {
                                    // True
                                    isValid = true;
                                }
                            }
                            else
                            {
                                // Remove after comma.
                                int posComma = retVal.IndexOf(",");
                                // A value containing a comma is cut at the first comma and
                                // accepted without a length check, so "B,x" becomes "B". A value
                                // without a comma must be one or two units long.
                                retVal = retVal.Remove(posComma, retVal.Length - posComma);
                                isValid = true;
                            }
                        }
                        catch (Exception e)
                        {
                            _ = e.Message;

                            continue;
                        }

                        // Set to dictionary.
                        if (retDict.ContainsKey(key) == false && isValid)
                        {
                            retDict.Add(key, retVal);
                            break;
                        }
                        else if (retDict.ContainsKey(key) && isValid)
                        {
                            retDict[key] += "," + retVal;
                        }
                    }
                }
            }

            return retDict;
        }

        /// <summary>
        /// Make data from Github project cjkvi data.
        /// </summary>
        public static Dictionary<string, string> MakeDict_Cjkvi_TwEduVariants(string filePath)
        {
            // Works the same as the hydzd builder with the single tag ",twedu/variant,", which is
            // also 15 characters long, so "A,twedu/variant,B" yields key "A" and value "B".
            Dictionary<string, string> retDict = new Dictionary<string, string>();

            // Read a file twedu-variants.txt
            List<string> lines = new List<string>();
            try
            {
                using (StreamReader sr = new StreamReader(filePath + "\\twedu-variants.txt", System.Text.Encoding.GetEncoding("UTF-8")))
                {
                    string line = "";
                    while ((line = sr.ReadLine()) != null)
                    {
                        if ((line != null) && (line != "") && (line.Length > 0))
                        {
                            // Remove commect row.
                            if (line.Substring(0, 1) != "#")
                            {
                                // Remove unnecessary row.
                                if (line.Substring(0, 5) != "twedu")
                                {
                                    // A non-comment line shorter than five characters makes the
                                    // Substring above throw, and the catch then returns an empty
                                    // table.
                                    lines.Add(line);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _ = e.Message;

                return retDict;
            }

            // Anal line to character.
            string[] varientsMetaString = new string[] { ",twedu/variant," };

            foreach (string eachLine in lines)
            {
                // This data
                string key = string.Empty;
                string retVal = string.Empty;
                bool isValid = false;
                UnicodeType keyCharType = UnicodeType.Code;

                for (int i = 0; i < varientsMetaString.Length; i++)
                {
                    int flagPos = eachLine.IndexOf(varientsMetaString[i]);
                    if (flagPos >= 0)
                    {
                        // Get key.
                        try
                        {
                            key = eachLine.Remove(flagPos, eachLine.Length - flagPos);
                            key = key.Replace(",", "");
                            if (1 < key.Length)
                            {
                                if (key.Length == 2 && char.IsSurrogatePair(key, 0))
                                {
                                    keyCharType = UnicodeType.SurrogatePair;
                                }
                                else
                                {
                                    keyCharType = UnicodeType.CombiningCharacter;
                                }
                            }
                            else
                            {
                                keyCharType = UnicodeType.Code;
                            }
                        }
                        catch (Exception e)
                        {
                            _ = e.Message;

                            continue;
                        }

                        // retVal.
                        try
                        {
                            if (keyCharType == UnicodeType.Code)
                            {
                                retVal = eachLine.Remove(0, varientsMetaString[i].Length + 1);
                            }
                            else
                            {
                                retVal = eachLine.Remove(0, varientsMetaString[i].Length + 2);
                            }

                            // Validate.
                            if (retVal.IndexOf(",") == -1)
                            {
                                if (1 <= retVal.Length && retVal.Length <= 2)
                                {
                                    // True
                                    isValid = true;
                                }
                            }
                            else
                            {
                                // Remove after comma.
                                int posComma = retVal.IndexOf(",");
                                retVal = retVal.Remove(posComma, retVal.Length - posComma);
                                isValid = true;
                            }
                        }
                        catch (Exception e)
                        {
                            _ = e.Message;

                            continue;
                        }

                        // Set to dictionary.
                        if (retDict.ContainsKey(key) == false && isValid)
                        {
                            retDict.Add(key, retVal);
                            break;
                        }
                        else if (retDict.ContainsKey(key) && isValid)
                        {
                            retDict[key] += "," + retVal;
                        }
                    }
                }
            }

            return retDict;
        }
        #endregion ========= Variants Dictionary ========= 

        #region ========= Variants Dictionary Util. ========= 

        // Remove duplicated inner value. tested.
        public static Dictionary<string, string> RemoveDuplicatedInnterValue(Dictionary<string, string> data)
        {
            // Rewrites each value in place and returns the same dictionary instance. The key list
            // is copied first because values are assigned inside the loop, which can otherwise
            // invalidate the enumeration. Empty pieces are dropped, so "A,,A,B," becomes "A,B",
            // and a value made only of commas becomes an empty string.
            foreach (string eachKey in data.Keys.ToList())
            {
                try
                {
                    // Split by ","
                    string[] sorceData = data[eachKey].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                    // Remove duplicated
                    string[] distincted = sorceData.Distinct().ToArray();
                    
                    // Make Data
                    string buf = string.Empty;
                    for (int i = 0; i < distincted.Length; i++)
                    {
                        if (i != distincted.Length - 1)
                        {
                            buf += distincted[i] + ",";
                        }
                        else
                        {
                            buf += distincted[i];
                        }
                    }
                    data[eachKey] = buf;
                }
                catch (Exception e)
                {
                    _ = e.Message;
                }
            }

            return data;
        }

        // Remove duplicated inner value. tested.
        public static Dictionary<string, string> RemoveDuplicatedInnterValue_withKey(Dictionary<string, string> data)
        {
            // Removes only the first occurrence of a key from its own value list, so both callers
            // here run it after RemoveDuplicatedInnterValue; for example, "A,B" under key "A"
            // becomes "B". Values that do not contain their key are left untouched, including any
            // empty pieces or trailing commas.
            foreach (string eachKey in data.Keys.ToList())
            {
                try
                {
                    // Split by ","
                    var sorceDataList =  new List<string> (data[eachKey].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));
                    // Remove key.
                    if (sorceDataList.Remove(eachKey))
                    {
                        // Re-mkae
                        data[eachKey] = string.Join(",", sorceDataList);
                    }
                }
                catch (Exception e)
                {
                    _ = e.Message;
                }
            }

            return data;
        }

        /// <summary>
        /// Normalize Dictionary.
        /// <para>From : 数 Key, 數,数,秃,個,个</para>
        /// <para>To : 数 Key, 秃,個,个</para> 
        /// </summary>
        /// <param name="data"></param>
        public static Dictionary<string, string> NormalizeDict(Dictionary<string, string> data)
        {
            // Normalized
            Dictionary<string, string> retDict = new Dictionary<string, string>();

            // <step0>
            List<string> eaK = new List<string>(data.Keys);
            // Step 0 gives every key a list made of the key itself, its own value, and the values
            // of those listed characters that are keys too. With {A: "B", B: "C"}, key A gets
            // "A,B,C" and key B gets "B,C".
            foreach (string eachKey in eaK)
            {
                // Parse,
                string[] ereChs = null;
                try
                {
                    ereChs = data[eachKey].Split(new string[] { ",", }, StringSplitOptions.RemoveEmptyEntries);
                }
                catch(Exception e) 
                {
                    _ = e.Message;
                    continue;
                }

                if (ereChs != null)
                {
                    List<string> handleChs = new List<string>(ereChs);

                    // Parse handle chracters.
                    string valueParsed = eachKey + "," + data[eachKey];
                    // Expansion goes one level deep only: characters found in a listed character's
                    // value are appended but not looked up in turn.
                    foreach (string eachCh in handleChs)
                    {
                        if (data.ContainsKey(eachCh))
                        {
                            string[] otherChs = null;
                            try
                            {
                                otherChs = data[eachCh].Split(new string[] { ",", }, StringSplitOptions.RemoveEmptyEntries);
                                for (int i = 0; i < otherChs.Length; i++)
                                {
                                    valueParsed += "," + otherChs[i];
                                }
                            }
                            catch (Exception e)
                            {
                                _ = e.Message;
                            }
                        }
                    }

                    // Add ret.
                    if (retDict.ContainsKey(eachKey) == false)
                    {
                        // data's keys are unique, so each key is added exactly once in this loop.
                        retDict.Add(eachKey, valueParsed);
                    }
                }

            }

            // Normalize Dict. Step 0.
            retDict = RemoveDuplicatedInnterValue(retDict);

            // <step1>
            List<string> eaCh = new List<string>(data.Values);

            // Step 1 compares every value string with every other one, so its cost grows with the
            // square of the entry count times the tokens per value. Each match also adds a linear
            // FirstOrDefault scan.
            foreach (string eachCh in eaCh)
            {
                // Parse,
                string[] ereChs = null;
                try
                {
                    ereChs = eachCh.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                }
                catch (Exception e)
                {
                    _ = e.Message;
                    continue;
                }

                if (ereChs != null)
                {
                    // <step2>
                    foreach (string otherValue in eaCh)
                    {
                        // Child chracter parsed.
                        string[] otherChs = null;
                        try
                        {
                            otherChs = otherValue.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        }
                        catch (Exception e)
                        {
                            _ = e.Message;
                            continue;
                        }

                        if (otherChs != null)
                        {
                            // <step3>
                            for (int i = 0; i < otherChs.Length; i++)
                            {
                                string otherCh = otherChs[i];

                                for (int j = 0; j < ereChs.Length; j++)
                                {
                                    // Values are compared as whole strings, so two keys with
                                    // identical value strings are never paired. my_key is the
                                    // first key whose value equals otherValue, even when several
                                    // keys share it.
                                    string myParentCh = ereChs[j];

                                    // Check included.
                                    if (otherCh.IndexOf(myParentCh) >= 0)
                                    {
                                        // Check chracter
                                        // Check case
                                        if (eachCh != otherValue)
                                        {
                                            // Get my key.
                                            string my_key = data.FirstOrDefault(c => c.Value == otherValue).Key;

                                            // Add ret.
                                            if (retDict.ContainsKey(myParentCh) == false)
                                            {
                                                // When a token of one value contains a token of
                                                // another value, the contained token becomes a key.
                                                // The test is substring containment, not equality.
                                                // That key's list gets itself, the whole first value
                                                // string, the containing token and the key owning
                                                // the second value. With {A: "B", C: "B,D"},
                                                // comparing "B" with "B,D" adds "B,B,B,C" under B,
                                                // and the dedupe steps reduce it to "C".
                                                retDict.Add(myParentCh, myParentCh + "," + eachCh + "," + otherCh + "," + my_key);
                                            }
                                            else
                                            {
                                                // eachCh can itself contain commas, so the appended
                                                // text is split apart again by the dedupe calls
                                                // below.
                                                retDict[myParentCh] += "," + myParentCh + "," + eachCh + "," + otherCh + "," + my_key;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Normalize Dict. Step 1.
            retDict = RemoveDuplicatedInnterValue(retDict);

            // Normalize Dict. Step 2.
            retDict = RemoveDuplicatedInnterValue_withKey(retDict);

            // The result holds the step-0 and step-1 entries together, with repeats removed and
            // each key taken out of its own list.
            return retDict;
        }

        // Get Relation data.
        public static List<string> GetRelationData(Dictionary<string, string> data, string candidate)
        {
            // Collects characters related to candidate. If candidate is a key, its own list is
            // taken. In addition, for each entry whose value string contains candidate, the
            // entry's key is added along with every token of that value except candidate. With {X:
            // "A,B", Y: "C"} and candidate "A", the result is "X" and "B". Repeats are removed
            // using InvariantCultureIgnoreCase.
            var ret = new List<string>();

            IEnumerable<string> distincted = null;
            try
            {
                // Parse.
                if (data.ContainsKey(candidate))
                {
                    var buf1 = data[candidate].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    ret.AddRange(buf1);
                }
                // Every entry is scanned even when candidate is a key, so entries that point at
                // candidate are gathered as well.
                foreach (var bufKvp in data)
                {
                    if (bufKvp.Value.IndexOf(candidate) >= 0)
                    {
                        ret.Add(bufKvp.Key);

                        // Change index to calculate my chracters
                        var buf2 = bufKvp.Value.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var chrctr in buf2)
                        {
                            // Candidate is left out here, but it can still reach the result
                            // through its own value list in the first step.
                            if (candidate != chrctr)
                            {
                                ret.Add(chrctr);
                            }
                        }
                    }
                }

                // Distinct and sorted
                distincted = ret.Distinct(StringComparer.InvariantCultureIgnoreCase);
            }
            catch (Exception e)
            {
                _ = e.Message;
            }

            return distincted.ToList();
        }

        // Union dictionalies.
        public static Dictionary<string, string> UnionDict_KeyToKey(Dictionary<string, string> unionDict, Dictionary<string, string> baseDictA, Dictionary<string, string> baseDictB)
        {
            // Keys come only from baseDictA. A key also present in baseDictB gets both values
            // joined, so {X: "p"} and {X: "q", Y: "r"} give X "p,q", while keys found only in
            // baseDictB are not copied. unionDict is modified and returned, and existing entries
            // receive appended text that the final dedupe trims.
            foreach (var key in new List<string>(baseDictA.Keys))
            {
                if (baseDictB.ContainsKey(key))
                {
                    if (unionDict.ContainsKey(key) == false)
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
                    if (unionDict.ContainsKey(key) == false)
                    {
                        unionDict.Add(key, baseDictA[key]);
                    }
                    else
                    {
                        unionDict[key] += "," + baseDictA[key];
                    }
                }
            }

            // Remove duplication.
            unionDict = RemoveDuplicatedInnterValue(unionDict);

            return unionDict;
        }

        // Union dictionalies.
        public static Dictionary<string, string> UnionDict_ValueToKey(Dictionary<string, string> unionDict, Dictionary<string, string> baseDictA, Dictionary<string, string> baseDictB)
        {
            // Inverts baseDictA: each character in a value becomes a key that points back to the
            // key it came from, plus that character's own baseDictB value if it has one. With A
            // {X: "p,q"} and B {p: "r"}, p gets "X,r" and q gets "X".
            foreach (var pair in new List<KeyValuePair<string, string>>(baseDictA))
            {
                // Each key is taken with its own value, so keys that share a value string are
                // each propagated.
                var value = pair.Value;
                var key = pair.Key;

                // Parese
                string[] chList = null;
                try
                {
                    chList = value.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                }
                catch (Exception e)
                {
                    _ = e.Message;

                    continue;
                }

                if( chList != null)
                {
                    foreach (var ch in chList)
                    {
                        if (baseDictB.ContainsKey(ch))
                        {
                            if (unionDict.ContainsKey(ch) == false)
                            {
                                unionDict.Add(ch, key + "," + baseDictB[ch]);
                            }
                            else
                            {
                                unionDict[ch] += "," + key + "," + baseDictB[ch];
                            }
                        }
                        else
                        {
                            if (unionDict.ContainsKey(ch) == false)
                            {
                                unionDict.Add(ch, key);
                            }
                            else
                            {
                                unionDict[ch] += "," + key;
                            }
                        }
                    }
                }
            }

            // Remove duplication.
            unionDict = RemoveDuplicatedInnterValue(unionDict);

            // Remove duplication.
            unionDict = RemoveDuplicatedInnterValue_withKey(unionDict);

            // After repeats are removed, each key is also taken out of its own list, so a
            // self-reference such as p listing "p,X" ends as "X".
            return unionDict;
        }
        
        #endregion ========= Variants Dictionary Util. ========= 
    }
}
