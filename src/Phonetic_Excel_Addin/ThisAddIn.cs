/*
 * Builds the add-in's five task panes when the host raises Startup; the constructor only hooks the
 * handler. The handler creates each user control with Excel's window handle, colours four of them,
 * and loads dictionaries into the three that take one. It then adds each control as a titled pane
 * in Excel's window. A pane is stored at the position given by its PaneIndex value, so the panes
 * and titles arrays must stay in the same order as the enum values.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Tools;
using PhoneticKeyboard;
using ScalarInputUserControl;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace Phonetic_Excel_Addin
{
    public partial class ThisAddIn : Microsoft.Office.Tools.Excel.AddInBase
    {
        /// <summary>
        /// The task panes, indexed by PaneIndex.
        /// </summary>
        private CustomTaskPane[] _taskPanes;

        public ThisAddIn(Excel.Application application) : base(application)
        {
            InternalStartup();
        }

        private void ThisAddIn_Startup(object sender, EventArgs e)
        {
            int hwnd = Application.Hwnd;

            var scalarInput = new UnicodeScalarUserControl(hwnd);
            var keyboard = new PhoneticKeyboardUserControl(hwnd);
            var dictionary = new PhoneticDictUserControl(hwnd);
            var sentence = new SentenceUserControl(hwnd);
            var flashcards = new FlashcardsUserControl_Excel(Application, hwnd);

            scalarInput.BackGroundColor();
            keyboard.BackGroundColor();
            dictionary.BackGroundColor();
            sentence.BackGroundColor();

            dictionary.LoadDict();
            sentence.LoadDict();
            flashcards.LoadDict();

            var panes = new UserControl[] { scalarInput, keyboard, dictionary, sentence, flashcards };
            string[] titles = { "Unicode Scalar", "Phonetic Keyboard", "Phonetic Dictionary", "Sentence Analyzer", "Flashcards" };
            _taskPanes = new CustomTaskPane[panes.Length];
            // Enum.GetValues yields values in ascending order, so panes also enter CustomTaskPanes
            // in index order. Each value must lie in 0 to 4, or the array lookups throw.
            foreach (PaneIndex index in Enum.GetValues(typeof(PaneIndex)))
            {
                _taskPanes[(int)index] = CustomTaskPanes.Add(panes[(int)index], titles[(int)index]);
            }
            // Only the keyboard pane docks at the bottom; the others keep the default dock
            // position.
            _taskPanes[(int)PaneIndex.PhoneticScreenKeyBoard].DockPosition = Office.MsoCTPDockPosition.msoCTPDockPositionBottom;
            foreach (CustomTaskPane taskPane in _taskPanes)
            {
                // Added panes start hidden, so each one is shown here.
                taskPane.Visible = true;
            }
        }

        private void InternalStartup()
        {
            // Nothing is built until the host raises Startup.
            this.Startup += new EventHandler(ThisAddIn_Startup);
        }
    }
}
