/*
 * Splits Chinese text into sentences at the Chinese full stop, semicolon and colon and at ASCII
 * and full-width question and exclamation marks, keeping each mark at the end of its sentence.
 * Each sentence is then turned into a Words result for Chinese. The constructor runs the split, so
 * results are ready on return, and failures are stored in ErrorMessage.
 */
using System;
using System.Collections.Generic;

namespace SentenceAnalyzer
{
    //中文章节分句
    public class SentenceCh : SentenceBase
    {
        string[] separatorForWords_Chinese = { "。", "；", "：", "?", "!", "？", "！" };



        //构造函数
        public SentenceCh(string org)
        {
            _sequenceSentenceData = null;
            _originalSentences = org;
            SplitToSentence();
        }

        public override void SplitToSentence()
        {
            try
            {
                _sequenceSentenceData = new List<string>();
                string total = _originalSentences;
                int nextIndex = 0;
                while (nextIndex <= total.Length - 1)
                {
                    #region 判断句号,定位下一个句号位置

                    //找索引终结点：即去除分句符的索引
                    int iMin = 100000000;
                    for (int i = 0; i < separatorForWords_Chinese.Length; i++)
                    {
                        string sepStr = separatorForWords_Chinese[i];
                        int t = total.IndexOf(sepStr, nextIndex);
                        if ((t >= 0) && (t < iMin))
                            iMin = t;
                    }
                    if (iMin == 100000000) //找不到停止符,取末尾
                        iMin = total.Length - 1;
                    #endregion
                    //截取子串，即分句
                    int n = iMin - nextIndex + 1;

                    #region 判断是否到达尾部

                    if (total.Length - 1 < nextIndex && total.Length - 1 < nextIndex + n)
                        break;

                    #endregion

                    // The length counts through the mark itself: in "你好。再见！" the first pass finds
                    // 2, takes 3 characters "你好。" and moves nextIndex to 3; the second takes "再见！"
                    // and ends the loop at 6.
                    string sentence = total.Substring(nextIndex, n);
                    // Line breaks are removed only after cutting, so the positions found above
                    // still refer to the uncut text.
                    sentence = sentence.Replace("\r\n", "");
                    sentence = sentence.Replace("\r", "");
                    sentence = sentence.Replace("\n", "");

                    _sequenceSentenceData.Add(sentence);

                    nextIndex = iMin + 1;
                }   
                // Empty text never enters the loop above and leaves both lists empty.
                _eachWordsInSentence = new List<Words>();
                for (int i = 0; i < _sequenceSentenceData.Count; i++)
                {
                    _eachWordsInSentence.Add(new Words(_sequenceSentenceData[i], Language.Chinese));
                }
            }
            catch (Exception e)
            {
                ErrorMessage = e.Message;
            }
        }
    }
}
