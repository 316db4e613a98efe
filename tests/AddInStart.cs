/*
 * Test harness shared by the pane tests. AddInStart repeats the host's start sequence but only
 * shows the window, leaving the test thread in control. PaneTests writes the dictionary archives
 * before that start, so the panes' LoadDict calls find them. Ui reaches private fields and methods
 * by reflection and runs the message loop by hand. SpokenText captures standard output, where the
 * speech synthesizer used here writes. Archives builds zip files in the add-in's own data folder.
 * The assembly attribute makes tests run one at a time, which matters because they all share that
 * folder, Console.Out and the Forms message loop.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Phonetic_Excel_Addin;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Phonetic.Tests
{
    /// <summary>
    /// Starts the add-in as the stand-in host does: the stand-in Excel, ThisAddIn, its Startup, and
    /// the main window shown.
    /// </summary>
    internal sealed class AddInStart : IDisposable
    {
        public readonly Excel.Application Excel;
        public readonly ThisAddIn AddIn;

        public AddInStart()
        {
            Excel = new Excel.Application();
            AddIn = new ThisAddIn(Excel);
            // Startup must run before Pane is used, since CustomTaskPanes stays empty until the
            // handler adds the panes.
            AddIn.OnStartup();
            // The window is shown instead of being passed to Application.Run, so this thread
            // returns. Pump then lets the handle-creation and layout messages run.
            Excel.MainWindow.Show();
            Ui.Pump();
        }

        public T Pane<T>(PaneIndex index) where T : UserControl
        {
            // This relies on the panes being added in PaneIndex order, so a collection position
            // equals the enum value. The cast throws if TPane is not the control at that index.
            return (T)AddIn.CustomTaskPanes[(int)index].Control;
        }

        public Excel.Worksheet Sheet => (Excel.Worksheet)Excel.ActiveSheet;

        public void Dispose()
        {
            // Disposing the main window also disposes the controls added to it: the grid and the
            // pane frames with their user controls. Pumping drains queued messages before the next
            // test starts.
            Excel.MainWindow.Dispose();
            Ui.Pump();
        }
    }

    /// <summary>
    /// A test class of one pane: each test starts the add-in after laying out its archives.
    /// </summary>
    public abstract class PaneTests<TPane> : IDisposable where TPane : UserControl
    {
        internal readonly AddInStart Start;
        internal readonly TPane Pane;

        internal PaneTests(PaneIndex index, Action archives)
        {
            // The archives come first because the panes load their dictionaries during Startup,
            // which AddInStart's constructor raises.
            archives();
            Start = new AddInStart();
            Pane = Start.Pane<TPane>(index);
        }

        internal T Control<T>(string name)
        {
            return Ui.Field<T>(Pane, name);
        }

        public void Dispose()
        {
            Start.Dispose();
        }
    }

    internal static class Ui
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Field<T>(object owner, string name)
        {
            // GetField returns null for a wrong name, so a misspelt control name fails here with a
            // NullReferenceException rather than an assertion.
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            // GetMethod throws AmbiguousMatchException when the name is overloaded.
            return owner.GetType().GetMethod(name, Members).Invoke(owner, args);
        }

        public static void Pump()
        {
            // Ten rounds of DoEvents with 5 ms sleeps take about 50 ms. They give posted messages
            // a chance to run but wait on no condition.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Opens a modal dialog with the action, lets choose set its controls once it shows, and
        /// closes it with the button named closeWith.
        /// </summary>
        public static void InDialog<TForm>(Action open, Action<TForm> choose, string closeWith) where TForm : Form
        {
            // A Forms timer ticks on this thread, and ShowDialog's modal loop keeps dispatching
            // its ticks. That lets the handler find the dialog while open() is still blocked.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                TForm form = Application.OpenForms.OfType<TForm>().LastOrDefault();
                // On early ticks the dialog may not exist or may not be shown yet, so the timer
                // keeps waiting.
                if (form == null || !form.Visible)
                {
                    return;
                }
                // The timer stops before choose, so neither a slow choice nor the closing click
                // can start a second tick handler on the same dialog.
                timer.Stop();
                choose(form);
                // The button is looked up first by control name anywhere in the dialog, then by
                // caption among the form's own buttons. First throws if neither matches.
                form.Controls.Find(closeWith, true).OfType<Button>().Concat(form.Controls.OfType<Button>().Where(button => button.Text == closeWith)).First().PerformClick();
            };
            timer.Start();
            open();
            // This runs only once the modal dialog has closed, since open blocks until then.
            timer.Dispose();
        }

        /// <summary>
        /// Picks the font in the font dialog's list of font names.
        /// </summary>
        public static Action<Form> ChooseFont(string name)
        {
            return dialog =>
            {
                // The font names must sit in a ListBox placed directly on the dialog. First throws
                // if no such list holds the name.
                ListBox names = dialog.Controls.OfType<ListBox>().First(list => list.FindStringExact(name) >= 0);
                names.SelectedIndex = names.FindStringExact(name);
            };
        }

        /// <summary>
        /// Runs the message loop until the condition holds, as the panes' async handlers need.
        /// </summary>
        public static void Until(Func<bool> done, int seconds = 20)
        {
            var watch = Stopwatch.StartNew();
            // The condition is polled rather than awaited. DoEvents lets the panes' async
            // continuations, posted to this thread, run. After the limit the assertion fails the
            // test with "timed out".
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

    }

    /// <summary>
    /// Standard output while it lives, where the speech stand-in speaks.
    /// </summary>
    internal sealed class SpokenText : IDisposable
    {
        private readonly TextWriter _original = Console.Out;
        private readonly StringWriter _spoken = new StringWriter();

        public SpokenText()
        {
            // Until Dispose, every console write goes to _spoken, including each spoken line in
            // the form "voice name: text" with a newline.
            Console.SetOut(_spoken);
        }

        public string Text => _spoken.ToString();

        public void Dispose()
        {
            Console.SetOut(_original);
        }
    }

    /// <summary>
    /// Small dictionary archives in the formats the add-in reads, where it looks for them.
    /// </summary>
    internal static class Archives
    {
        /// <summary>
        /// The folder is computed with the add-in's own utility, so the tests write exactly where
        /// the panes read.
        /// </summary>
        public static readonly string Dict = LanvaRen.AddinUtility.GetProgramDataPathEachAddin("Phonetic", "COMMON") + "\\Dict\\";

        public static void Clear()
        {
            if (Directory.Exists(Dict))
            {
                // The whole Dict tree is removed, including anything an earlier run extracted
                // there.
                Directory.Delete(Dict, true);
            }
        }

        public static void Cmu(string cmudict)
        {
            Write("CmuDict\\cmudict-master.zip", "cmudict-master/", "cmudict.dict", cmudict);
        }

        public static void Unihan(string readings, string variants)
        {
            Write("UniHan\\UniHan.zip", "", "Unihan_Readings.txt", readings, "Unihan_Variants.txt", variants);
        }

        public static void Cjkvi(string simplified, string variants, string dypytz = "", string hydzd = "", string twedu = "")
        {
            Write("Cjkvi\\cjkvi-variants-master.zip", "cjkvi-variants-master/",
                "cjkvi-simplified.txt", simplified, "cjkvi-variants.txt", variants,
                "dypytz-variants.txt", dypytz, "hydzd-variants.txt", hydzd, "twedu-variants.txt", twedu);
        }

        /// <summary>
        /// The three archives with one known word and one character with its readings and variants.
        /// </summary>
        public static void All()
        {
            // Clearing first means no archive or extracted file from an earlier test is left
            // behind.
            Clear();
            Cmu("hello HH AH0 L OW1\nworld W ER1 L D\n");
            // Each Unihan line holds a code point, a field name and a value, separated by tabs.
            Unihan("U+4E07\tkHanyuPinyin\t10003.040:wàn,mò\nU+4E07\tkHanyuPinlu\twàn(1234) mò(5)\nU+4E07\tkMandarin\twàn\n" +
                   "U+842C\tkMandarin\twàn\nU+842C\tkHangul\t만:0E\nU+842C\tkKorean\tMAN\n",
                   "U+4E07\tkTraditionalVariant\tU+842C\n");
            Cjkvi("万,cjkvi/simplified,萬\n", "萬,cjkvi/variant,万\n");
        }

        private static void Write(string archive, string folder, params string[] namesAndTexts)
        {
            string path = Dict + archive;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // ZipArchiveMode.Create opens the path with FileMode.CreateNew, so an archive left
            // from an earlier call must be deleted or the open throws.
            File.Delete(path);
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                // The arguments come in pairs: an entry name at an even index, its text right
                // after. An odd count throws IndexOutOfRangeException.
                for (int i = 0; i < namesAndTexts.Length; i += 2)
                {
                    // UTF-8 is written without a byte order mark, so the first character of each
                    // entry is data.
                    using (var writer = new StreamWriter(zip.CreateEntry(folder + namesAndTexts[i]).Open(), new UTF8Encoding(false)))
                    {
                        writer.Write(namesAndTexts[i + 1]);
                    }
                }
            }
        }
    }
}
