/*
 * Drives the Excel flashcards pane against the worksheet in the main window. The spin boxes set
 * the start cell and the number of cells, and the pane moves the grid's current cell there; a
 * selection made in the grid flows back to the spin boxes through SelectionChange. The phonetic
 * and speech buttons work asynchronously and are disabled while running, so the tests wait with
 * Ui.Until for Enabled or for spoken text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Phonetic_Excel_Addin;
using Xunit;

namespace Phonetic.Tests
{
    public class FlashcardsPaneTests : PaneTests<FlashcardsUserControl_Excel>
    {
        public FlashcardsPaneTests() : base(PaneIndex.FlashcarsExcel, Archives.All)
        {
        }

        private void StartAt(int row, int column, int cells)
        {
            // After these three settings the grid's current cell is the start cell, as the first
            // test checks.
            Control<NumericUpDown>("numericUpDown_CellRow").Value = row;
            Control<NumericUpDown>("numericUpDown_CellColumn_Digit").Value = column;
            Control<NumericUpDown>("numericUpDown_NumOfCells").Value = cells;
        }

        private object Cell(string address)
        {
            // An untouched cell reads as null.
            return Start.Sheet.Range[address].Value;
        }

        [Fact]
        public void StartCellFollowsTheSpinBoxesAndASelectionMadeInTheSheet()
        {
            var grid = Start.Excel.MainWindow.Controls.OfType<DataGridView>().Single();

            StartAt(3, 2, 1);
            // Grid indices are zero-based: row 3, column 2 is RowIndex 2, ColumnIndex 1, shown as
            // "B".
            Assert.Equal(2, grid.CurrentCell.RowIndex);
            Assert.Equal(1, grid.CurrentCell.ColumnIndex);
            Assert.Equal("B", Control<TextBox>("textBox_CellColumn_Alpha").Text);

            // grid[3, 6] is column index 3 and row index 6, that is D7, so the spin boxes read 7
            // and 4.
            grid.CurrentCell = grid[3, 6];
            Assert.Equal(7, Control<NumericUpDown>("numericUpDown_CellRow").Value);
            Assert.Equal(4, Control<NumericUpDown>("numericUpDown_CellColumn_Digit").Value);
            Assert.Equal("D", Control<TextBox>("textBox_CellColumn_Alpha").Text);
        }

        [Fact]
        public void GetPhoneticSymbolWritesKnownWordsBesideThemWhenVerticalAndBelowWhenHorizontal()
        {
            Start.Sheet.Range["B3"].Value = "hello";
            Start.Sheet.Range["B4"].Value = "xyzzy";
            Start.Sheet.Range["B5"].Value = "world";
            Start.Sheet.Range["B8"].Value = "world";
            Start.Sheet.Range["C8"].Value = 12.0;
            Start.Sheet.Range["D8"].Value = "hello";
            var button = Control<Button>("buttonGetPhoneticSymbol");

            // Before the horizontal radio is checked, three cells from B3 are read downward (B3 to
            // B5), and each pronunciation goes one column to the right. The unknown "xyzzy" leaves
            // C4 empty.
            StartAt(3, 2, 3);
            button.PerformClick();
            Ui.Until(() => button.Enabled);
            Assert.Equal("həlóʊ", Cell("C3"));
            Assert.Null(Cell("C4"));
            Assert.Equal("wə́ːrld", Cell("C5"));

            Control<RadioButton>("radioButton_Horizontal").Checked = true;
            // Horizontally, B8, C8 and D8 are read and pronunciations go one row below. The number
            // 12.0 in C8 produces nothing, so C9 stays null.
            StartAt(8, 2, 3);
            button.PerformClick();
            Ui.Until(() => button.Enabled);
            Assert.Equal("wə́ːrld", Cell("B9"));
            Assert.Null(Cell("C9"));
            Assert.Equal("həlóʊ", Cell("D9"));
        }

        [Fact]
        public void SpeechSelectsAndSpeaksEachNonEmptyCellInTurnAndStopHoldsItUntilRestartAndClosingThePaneEndsIt()
        {
            Start.Sheet.Range["B3"].Value = "hello";
            Start.Sheet.Range["B5"].Value = "unknown words too";
            var selected = new List<string>();
            // Each selection is recorded as an address such as "B5".
            Start.Sheet.SelectionChange += target => selected.Add(VSTO_Utility_For_Excel.ExcelUtilityClass.GetColumnString(target.Column) + target.Row);
            StartAt(3, 2, 3);
            var speech = Control<Button>("buttonSpeech");

            using (var spoken = new SpokenText())
            {
                // Clearing after StartAt leaves only the selections made by the speech run.
                selected.Clear();
                speech.PerformClick();
                Ui.Until(() => spoken.Text.Contains("hello"));
                Control<Button>("button_Stop").PerformClick();
                // Thirty pumps take about 1.5 s, time for speech to reach B5 had Stop not held it.
                for (int i = 0; i < 30; i++)
                {
                    Ui.Pump();
                }
                Assert.DoesNotContain("unknown", spoken.Text);
                // Restart resumes with the next non-empty cell, and the speech button is enabled
                // again when the run ends.
                Control<Button>("button_Restart").PerformClick();
                Ui.Until(() => speech.Enabled);
                Assert.Equal("Stand-in English Voice: hello" + Environment.NewLine + "Stand-in English Voice: unknown words too" + Environment.NewLine, spoken.Text);
            }
            // B3 is already the current cell, so selecting it again raises no change. B4 is empty
            // and skipped, so only B5 is recorded.
            Assert.Equal(new[] { "B5" }, selected);

            StartAt(3, 2, 3);
            using (var spoken = new SpokenText())
            {
                speech.PerformClick();
                Ui.Until(() => spoken.Text.Contains("hello"));
                // Disposing the pane mid-run must end the speech: nothing further is spoken during
                // the pumps that follow.
                Pane.Dispose();
                for (int i = 0; i < 30; i++)
                {
                    Ui.Pump();
                }
                Assert.DoesNotContain("unknown", spoken.Text);
            }
        }
    }
}
