// Stand-in host: does Excel's part and no more. It opens the stand-in Excel, loads the add-in,
// raises its start and runs the window.
using System;

namespace ExcelHost
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var excel = new Microsoft.Office.Interop.Excel.Application();
            var addIn = new Phonetic_Excel_Addin.ThisAddIn(excel);
            addIn.OnStartup();
            System.Windows.Forms.Application.Run(excel.MainWindow);
        }
    }
}
