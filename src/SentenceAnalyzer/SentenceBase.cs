/*
 * Holds the state the sentence splitters share: the original text, the list of sentences, one
 * Words result per sentence and the last error message, all filled in by subclass constructors.
 */
using System.Collections.Generic;

namespace SentenceAnalyzer
{
    //句子分析基类
    public class SentenceBase 
    {
        protected string _originalSentences;
        //保存章节分割后的内容
        public List<string> _sequenceSentenceData;
        //逐个句子分解后的词义积木
        protected List<Words> _eachWordsInSentence;

        public List<string> SequenceSentenceData { get { return _sequenceSentenceData; } }
        //分解为积木分析结果
        public List<Words> EachWordsInSentence { get { return _eachWordsInSentence; } }
        //错误信息
        public string ErrorMessage;

        //构造函数
        public SentenceBase()
        {
            _sequenceSentenceData = null;
        }

        /// <summary>
        /// Empty here; SentenceCh overrides it and calls it from its constructor.
        /// </summary>
        public virtual void SplitToSentence()
        {

        }
    }

}
