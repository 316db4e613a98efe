/*
 * Splits one sentence into a list of word strings, read through SequenceData. English text is
 * split on spaces, commas, full stops, curly quotes, question and exclamation marks and line
 * breaks. Chinese text is split on white space and each piece is handed to
 * PhoneticKeyboard.UnicodeAnalyser.Analyse, whose SingleUnitChar values make up the list. The
 * constructor runs the split; an exception is kept in ErrorMessage and the list may then stay
 * null.
 */
using System;
using System.Collections.Generic;

namespace SentenceAnalyzer
{
    //分析句子成若干积木块（Block）
    public class Words
    {
        private string _originalSentence;
        //分解后的句子
        private List<string> _sequenceData;
        //分解后的句子
        public List<string> SequenceData { get { return _sequenceData; } }
        //错误信息
        public string ErrorMessage;

        string[] separatorForWords_English = { " ", ",", "\r\n", ".", "“", "”", "?", "!" };
        string[] separatorForWords_Chinese = { " ", "。", "，", "、", "；", "：", "?", "!", "\r\n", "“", "”", "…", "(", ")", "《", "》"
                                                , "。", "、", "，"};


        //构造函数
        public Words(string org, Language lang = Language.English)
        {         
            _originalSentence = org;
            SplitToWord(lang);
        }

        /// <summary>
        /// 句子分解为词语
        /// </summary>
        /// <param name="lang">语言</param>
        private void SplitToWord(Language lang = Language.English)
        {
            try
            {
                switch (lang)
                {
                    case Language.English:
                        // Separators are dropped and empty pieces skipped, so "Hi, Dr. Li!" gives
                        // "Hi", "Dr" and "Li".
                        string[] dataEN = _originalSentence.Split(separatorForWords_English, StringSplitOptions.RemoveEmptyEntries);
                        _sequenceData = null;
                        _sequenceData = new List<string>(dataEN);
                        break;
                    case Language.Chinese:
                        // A null char array splits on white space; without RemoveEmptyEntries,
                        // runs of spaces yield empty strings that are still passed to Analyse.
                        string[] dataCH = _originalSentence.Split(null as char[]);
                        List<PhoneticKeyboard.UnitChar> ur = new List<PhoneticKeyboard.UnitChar>();
                        foreach (String s in dataCH)
                        {
                            ur.AddRange(PhoneticKeyboard.UnicodeAnalyser.Analyse(s));
                        }
                        _sequenceData = null;
                        _sequenceData = new List<string>();
                        // Units from all pieces are joined in their original order into one flat
                        // list.
                        foreach (PhoneticKeyboard.UnitChar u in ur)
                            _sequenceData.Add(u.SingleUnitChar);
                        break;
                }
            }
            catch (Exception e)
            {
                ErrorMessage = e.Message;
            }
        }
    }
}
