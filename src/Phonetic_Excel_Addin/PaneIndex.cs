using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using Microsoft.Office.Tools.Excel;

namespace Phonetic_Excel_Addin
{
    /// <summary>
    /// Numbers the add-in's task panes from 0 to 4, so a pane can be chosen by integer index.
    /// </summary>
    public enum PaneIndex
    {
        ScalarInput = 0,
        PhoneticScreenKeyBoard = 1,
        PhoneticDictionary = 2,
        SetenceAnalyzer = 3,
        FlashcarsExcel = 4
    }
}
