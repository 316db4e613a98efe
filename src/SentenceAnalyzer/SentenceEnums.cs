/*
 * Options for splitting sentences, simply or with abbreviations excluded, and for choosing the
 * text language.
 */
using System.Windows.Forms;

namespace SentenceAnalyzer
{
    public enum SplitWay { Easy = 0, AbbrevExcluded = 1 };
    public enum Language { English = 0, Chinese = 1 };
}
