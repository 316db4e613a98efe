/*
 * Breaks a block of English text into sentences and then each sentence into words. The constructor
 * stores the text and runs the split at once, so the lists read through the base class properties
 * are ready when construction returns. Two modes exist: a plain split on colon, semicolon and full
 * stop that drops the marks, and a mode that keeps the marks and does not split after a listed
 * abbreviation. Each sentence is wrapped in a Words object built for English, and any exception is
 * kept in ErrorMessage instead of being thrown.
 */
using System;
using System.Collections.Generic;

namespace SentenceAnalyzer
{
    //分析章节成若干积木块（Block）
    public class Sentence : SentenceBase
    {
        string[] separatorForSentence = { ":", ";", "." };

        /// <summary>
        /// The same marks as chars, so IndexOfAny can find where each separator sits rather than
        /// splitting on it.
        /// </summary>
        char[] chSeparatorForSentence = { ':', ';', '.' };
        //缩写词列表,过滤缩写词的句号分割
        string[] abbrev = { "Mr.", "Mrs.", "Ms.", "Prof.", "Dr.","No.","Mt.","Vol." };
        
        //构造函数
        public Sentence(string org, SplitWay way = SplitWay.Easy)
        {
            // Both lists stay null if the split throws or the way matches neither case, so callers
            // should check for null.
            _sequenceSentenceData = null;
            _originalSentences = org;
            SplitToSentence(way);
        }

        //按照章节分句
        private void SplitToSentence(SplitWay way = SplitWay.Easy)
        {
            try
            {
                // Line breaks become spaces so a sentence may run across lines, and curly quotes
                // are removed before any split; a null text throws here and ends up in
                // ErrorMessage.
                string t = _originalSentences.Replace("\r\n", " ");
                t = t.Replace("“", "");
                t = t.Replace("”", "");

                switch (way)
                {
                    case SplitWay.Easy:
                        // Separators are dropped and empty pieces skipped, so "A. B." gives "A"
                        // and " B"; an abbreviation such as "Dr." is split here too.
                        string[] sentences = t.Split(separatorForSentence, StringSplitOptions.RemoveEmptyEntries);
                        //记录分句
                        _sequenceSentenceData = new List<string>(sentences);
                        _eachWordsInSentence = new List<Words>(sentences.Length);
                        for (int i = 0; i < _sequenceSentenceData.Count; i++)
                        {
                            _eachWordsInSentence.Add(new Words(_sequenceSentenceData[i], Language.English));
                        }
                        break;
                    case SplitWay.AbbrevExcluded:

                        #region 寻找可以作为句子分隔符的索引

                        //1. 判断缩写词后的标点符号
                        //找出所有的标点符号索引(句子分隔符的索引)
                        List<int> listIndex = new List<int>();
                        int si = -1;
                        // Collects every separator position in ascending order; when si is the
                        // last index, the search starts at t.Length and returns -1, which ends the
                        // loop.
                        while (si < t.Length)
                        {
                            si = t.IndexOfAny(chSeparatorForSentence, si + 1);
                            if (si == -1)
                                break;
                            listIndex.Add(si);
                        }

                        //没有找到句号末尾结束
                        if (listIndex.Count == 0)
                        {
                            _sequenceSentenceData = new List<string>(1);
                            _sequenceSentenceData.Add(t);
                            _eachWordsInSentence = new List<Words>(1);
                            _eachWordsInSentence.Add(new Words(t, Language.English));
                            return;
                        }
                        //从后往前删除缩写词末尾的分隔符索引
                        for (int i = listIndex.Count - 1; i >= 0; i--)
                        {
                            //从缩写词库里拿一个缩写词
                            for (int j = 0; j < abbrev.Length; j++)
                            {
                                //找到缩写词的长度
                                int len = abbrev[j].Length;
                                // Skips an abbreviation longer than the text up to this mark,
                                // which would make Substring throw.
                                if (listIndex[i] - len + 1 < 0)
                                    continue;

                                //截取末尾的同样长度段，判断是否是缩写词
                                if (t.Substring(listIndex[i] - len + 1, len) == abbrev[j])
                                {
                                    // Walking backwards means RemoveAt only shifts entries already
                                    // checked; only abbreviations ending in the found mark can
                                    // match, and the comparison is case-sensitive.
                                    listIndex.RemoveAt(i);
                                    break;
                                }
                            }
                        }

                        #endregion

                        //生成切割序列（即把分句符的索引添加到List中
                        listIndex.Insert(0, 0);

                        //开始切割字符串
                        _sequenceSentenceData = new List<string>();
                        // The leading 0 lets each pair of positions bound one slice, and each
                        // slice keeps its ending mark. For "Hi. Dr. Li came." the mark at 6 ends
                        // "Dr." and is removed, leaving [0, 2, 15]: the slices are "Hi." and " Dr.
                        // Li came.", with the leading space kept.
                        for (int i = 0; i < listIndex.Count - 1; i++)
                        {
                            if (i == 0)
                            {
                                //从0到listIndex[1]切除：(包含listIndex位置的字母)
                                _sequenceSentenceData.Add(t.Substring(listIndex[i], listIndex[i + 1] + 1 - listIndex[i]));
                            }
                            else
                            {
                                //listIndex[i]+1到listIndex[i+1]切除：(包含listIndex[i]位置的字母)
                                _sequenceSentenceData.Add(t.Substring(listIndex[i] + 1, listIndex[i + 1] - listIndex[i]));
                            }
                        }

                        // The text after the last remaining separator, or the whole text when every
                        // separator ends an abbreviation, is the last sentence.
                        int rest = listIndex.Count == 1 ? 0 : listIndex[listIndex.Count - 1] + 1;
                        // Trailing text is added only when non-empty; in the example nothing
                        // follows index 15, so no extra sentence appears.
                        if (rest < t.Length) _sequenceSentenceData.Add(t.Substring(rest));
                        _eachWordsInSentence = new List<Words>();
                        for (int i = 0; i < _sequenceSentenceData.Count; i++)
                        {
                            _eachWordsInSentence.Add(new Words(_sequenceSentenceData[i], Language.English));
                        }

                        break;
                }              

            }
            catch (Exception e)
            {
                // Nothing is rethrown, so callers learn of a failure only by reading ErrorMessage.
                ErrorMessage = e.Message;
            }
        }    

    }

}
