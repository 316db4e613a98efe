/*
 * Drives an Excel sheet from a side panel: the user sets a start cell, a cell count and a
 * direction, and the control walks that run of cells either to write each value's pronunciation
 * from a CMU-based dictionary into the neighbouring cell or to speak each value aloud. LoadDict
 * has to succeed first, because both buttons return early while _cmu is null. The start cell stays
 * in sync both ways: changing the selection in the sheet updates the numeric boxes, and editing
 * the boxes selects that cell. The fields _orientationVertical, _stop and RefreshSpeachAndPhonetic
 * are read while a run is in progress, so the radio buttons, stop/restart and disposal all steer
 * an active run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Speech.Synthesis;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using PhoneticDictionary;
using VSTO_Utility_For_Excel;

namespace Phonetic_Excel_Addin
{
    public partial class FlashcardsUserControl_Excel : UserControl
    {
        /// <summary>
        /// Wraps the re-enable methods so they can be passed to Control.Invoke in the click
        /// handlers' finally blocks.
        /// </summary>
        public delegate void UpdateButtonEnableHandler();

        /// <summary>
        /// Held as object and cast to the Excel Application wherever the sheet is needed.
        /// </summary>
        private object _appHandle;

        private bool _originalZipCmuExist;

        private bool _unZipCmuDictExist;

        private PhoneticDict _cmu;

        private Dictionary<string, VoiceInfo> _voices;

        private VoiceInfo _curVoice;


        /// <summary>
        /// Doubles as a cancel flag: disposal sets it to true, and both loops check it before each
        /// cell and return when it is set.
        /// </summary>
        public bool RefreshSpeachAndPhonetic;

        private int _parentHwnd;

        public int ParenHwnd => this._parentHwnd;


        /// <summary>
        /// Read from the speech task; while true, speaking pauses before the next cell until
        /// Restart clears it.
        /// </summary>
        private bool _stop;

        /// <summary>
        /// Starts true to match the Vertical radio button, which the designer checks by default.
        /// </summary>
        private bool _orientationVertical = true;

        public FlashcardsUserControl_Excel(object appHandle, int parentWindowsHandle = 0)
        {
            InitializeComponent();

            _appHandle = appHandle;
            // Subscribes only to the sheet that is active at construction; if ActiveSheet is not a
            // Worksheet, sheet selections never update the panel.
            if ((appHandle as Microsoft.Office.Interop.Excel.Application)?.ActiveSheet is Worksheet sheet)
            {
                sheet.SelectionChange += SelectionChanged;
            }
            RefreshSpeachAndPhonetic = false;
            _parentHwnd = parentWindowsHandle;

            _voices = new Dictionary<string, VoiceInfo>();
            _curVoice = null;
            try
            {
                // The synthesizer is only used here to list the installed voices and is disposed
                // right after.
                using (var synth = new SpeechSynthesizer())
                {
                    foreach (var voice in synth.GetInstalledVoices())
                    {
                        VoiceInfo info = voice.VoiceInfo;
                        // The key is the culture display name and the voice name joined by a
                        // colon; the combo box shows these keys, and
                        // ComboBoxVoices_SelectedIndexChange maps them back to a VoiceInfo.
                        string key = info.Culture.DisplayName + ":" + info.Name;
                        // Dictionary.Add throws on a duplicate key; the catch below swallows it,
                        // and because AddRange comes after the loop, the combo box then stays
                        // empty.
                        _voices.Add(key, info);
                    }

                    comboBoxVoices.Items.AddRange(_voices.Keys.ToArray());
                }
            }
            catch (Exception e1)
            {
                string msg = e1.Message;
            }

            // Setting the flag on disposal makes any running phonetic or speech loop stop at its
            // next check.
            this.Disposed += (sender, args) => { RefreshSpeachAndPhonetic = true; };
        }

        public bool LoadDict()
        {
            // Item1 reports whether the zip is present and Item2 carries its path, which is later
            // passed to the extraction step.
            Tuple<bool, string> resultAndProgramDataPath = LanvaRen.AddinUtility.CheckAndMakeProgramDataFile("Phonetic", "COMMON", "Dict\\CmuDict\\", "cmudict-master.zip");
            _originalZipCmuExist = resultAndProgramDataPath.Item1;
            if (!_originalZipCmuExist)
            {
                return false;
            }

            // If the unzipped dictionary already exists, extraction is skipped and the dictionary
            // is built straight from the my_cmu folder.
            bool unZip = LanvaRen.AddinUtility.CheckAndMakeProgramData_UnzipFile("Phonetic", "COMMON", "Dict\\CmuDict\\my_cmu\\", "cmudict.dict");
            _unZipCmuDictExist = unZip;
            Tuple<bool, string> cmuUnzipPath = LanvaRen.AddinUtility.CheckAndMakeProgramDataPath("Phonetic", "COMMON", @"Dict\CmuDict\my_cmu\");
            if (!_unZipCmuDictExist)
            {
                if (!cmuUnzipPath.Item1)
                {
                    return false;
                }

                // Returning false here leaves _cmu null, so both action buttons stay inert.
                if (!PhoneticDictUtility.ExtractZips(resultAndProgramDataPath.Item2, ".dict", cmuUnzipPath.Item2).Item1)
                {
                    return false;
                }
            }

            _cmu = PhoneticDictUtility.MakeDict(cmuUnzipPath.Item2);
            return true;
        }

        private void SelectionChanged(Range _target)
        {
            var curCellColumn = _target.Column;
            var curCellRow = _target.Row;

            // Selections outside the numeric boxes' ranges are ignored, since assigning an
            // out-of-range Value to a NumericUpDown throws.
            if (curCellRow < numericUpDown_CellRow.Minimum) return;
            if (curCellColumn < numericUpDown_CellColumn_Digit.Minimum) return;
            if (numericUpDown_CellRow.Maximum < curCellRow) return;
            if (numericUpDown_CellColumn_Digit.Maximum < curCellColumn) return;

            // Assigning a new Value raises ValueChanged, which selects the cell again; the row is
            // assigned first, so that selection still uses the old column until the column
            // assignment follows.
            numericUpDown_CellRow.Value = _target.Row;
            numericUpDown_CellColumn_Digit.Value = _target.Column;
            textBox_CellColumn_Alpha.Text = ExcelUtilityClass.GetColumnString(_target.Column);
        }

        public void CellColumn_ValueChanged()
        {
            var app = (Microsoft.Office.Interop.Excel.Application)_appHandle;
            // The column letter box is updated before the worksheet check, so it still reflects
            // the number when no worksheet is active.
            textBox_CellColumn_Alpha.Text = ExcelUtilityClass.GetColumnString((int)numericUpDown_CellColumn_Digit.Value);
            Worksheet ws = app.ActiveSheet as Worksheet;
            if (ws == null) return;

            int rowStart = (int)numericUpDown_CellRow.Value;
            int colStart = (int)numericUpDown_CellColumn_Digit.Value;
            ws.Cells[rowStart, colStart].Select();
        }

        public void CellRow_ValueChanged()
        {
            var app = (Microsoft.Office.Interop.Excel.Application)_appHandle;
            Worksheet ws = app.ActiveSheet as Worksheet;
            if (ws == null) return;

            int rowStart = (int)numericUpDown_CellRow.Value;
            int colStart = (int)numericUpDown_CellColumn_Digit.Value;
            ws.Cells[rowStart, colStart].Select();
        }

        private void numericUpDown_CellRow_ValueChanged(object sender, System.EventArgs e)
        {
            CellRow_ValueChanged();
        }

        private void numericUpDown_CellColumn_Digit_ValueChanged(object sender, System.EventArgs e)
        {
            CellColumn_ValueChanged();
        }

        private async void buttonGetPhoneticSymbol_Click(object sender, EventArgs e)
        {
            try
            {
                // These controls are disabled for the whole run; the finally block re-enables them
                // through ButtonEnableUpdate, even after an early return.
                buttonGetPhoneticSymbol.Enabled = false;
                radioButton_Horizontal.Enabled = false;
                radioButton_Vertical.Enabled = false;

                if (numericUpDown_NumOfCells.Value == 0) return;
                var application = (Microsoft.Office.Interop.Excel.Application)_appHandle;
                var activeSheet = application.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
                if (activeSheet == null) return;
                int rowStart = (int)numericUpDown_CellRow.Value;
                int colStart = (int)numericUpDown_CellColumn_Digit.Value;

                activeSheet.Cells[rowStart, colStart].Select();

                if (_cmu == null) return;
                if (RefreshSpeachAndPhonetic) return;
                // Awaiting here gives the message loop at least 20 ms before the cell loop starts.
                await Task.Run(() => { System.Threading.Thread.Sleep(20); });

                // The cell count is read again on every iteration, so changing it during a run
                // changes where the run stops.
                for (int i = 0; i < numericUpDown_NumOfCells.Value; i++)
                {
                    if (RefreshSpeachAndPhonetic) return;
                    object val = null;
                    if (_orientationVertical)
                    {
                        val = activeSheet.Cells[i + rowStart, colStart].Value;
                    }
                    else
                    {
                        val = activeSheet.Cells[rowStart, i + colStart].Value;
                    }

                    if (val != null)
                    {
                        string str = ExcelUtilityClass.ConverToStringWithoutDecimalPoint(val);
                        // Only values that exactly match a dictionary key are written; any other
                        // value is skipped without output.
                        if (str != string.Empty && _cmu.Dict.Keys.Contains(str))
                        {
                            await Task.Run(() =>
                            {
                                string cellStr = string.Empty;
                                if (_orientationVertical)
                                {
                                    // The output goes in the next column when running vertically
                                    // and in the next row when running horizontally: with a start
                                    // of row 2, column 1 and i = 3, vertical reads column 1 row 5
                                    // and writes column 2 row 5, while horizontal reads column 4
                                    // row 2 and writes column 4 row 3.
                                    cellStr = ExcelUtilityClass.GetColumnString(colStart + 1) + (i + rowStart).ToString("0");
                                }
                                else
                                {
                                    cellStr = ExcelUtilityClass.GetColumnString(colStart + i) + (1 + rowStart).ToString("0");
                                }

                                activeSheet.Range[cellStr].Value = _cmu.Dict[str];
                                // The written cell is selected, and that selection fires
                                // SelectionChanged, which moves the numeric boxes.
                                activeSheet.Range[cellStr].Select();
                                System.Threading.Thread.Sleep(20);
                            });
                        }
                    }
                }
            } 
            catch (Exception ex)
            {
                string message = ex.Message;
            }
            finally
            {
                if (!this.buttonGetPhoneticSymbol.IsDisposed)
                {
                    // Invoke runs ButtonEnableUpdate on the button's UI thread; the IsDisposed
                    // check skips it once the control has been torn down.
                    this.buttonGetPhoneticSymbol.Invoke(new UpdateButtonEnableHandler(this.ButtonEnableUpdate));
                }
            }
        }

        public void ButtonEnableUpdate()
        {
            this.buttonGetPhoneticSymbol.Enabled = true;
            this.radioButton_Horizontal.Enabled = true;
            this.radioButton_Vertical.Enabled = true;
        }

        /// <summary>
        /// Resets the speech controls after a run: Speech is re-enabled and the play and stop
        /// buttons are hidden again.
        /// </summary>
        public void ButtonSpeechEnableUpDate()
        {
            this.buttonSpeech.Enabled = true;
            this.button_Restart.Visible = false;
            this.button_Stop.Visible = false;
            this.radioButton_Horizontal.Enabled = true;
            this.radioButton_Vertical.Enabled = true;
        }


        private async void buttonSpeech_Click(object sender, EventArgs e)
        {
            try
            {
                // The play and stop buttons are shown only while a speech run is active.
                button_Restart.Visible = true;
                button_Stop.Visible = true;
                buttonSpeech.Enabled = false;
                radioButton_Horizontal.Enabled = false;
                radioButton_Vertical.Enabled = false;

                if (numericUpDown_NumOfCells.Value == 0) return;
                var application = (Microsoft.Office.Interop.Excel.Application)_appHandle;
                var activeSheet = application.ActiveSheet as Microsoft.Office.Interop.Excel.Worksheet;
                if (activeSheet == null) return;
                int rowStart = (int)numericUpDown_CellRow.Value;
                int colStart = (int)numericUpDown_CellColumn_Digit.Value;
                activeSheet.Cells[rowStart, colStart].Select();

                if (_cmu == null) return;
                await Task.Run(() => { System.Threading.Thread.Sleep(20); });
                // Cleared at the start of each run, so a Stop pressed during an earlier run does
                // not pause this one.
                _stop = false;
                if (RefreshSpeachAndPhonetic) return;
                using (SpeechSynthesizer synth = new SpeechSynthesizer())
                {
                    // With no voice chosen, output goes to the default audio device; otherwise the
                    // chosen voice is selected by its name.
                    if (_curVoice == null)
                    {
                        synth.SetOutputToDefaultAudioDevice();
                    }
                    else
                    {
                        synth.SelectVoice(_curVoice.Name);
                    }

                    for (int i = 0; i < numericUpDown_NumOfCells.Value; i++)
                    {
                        if (RefreshSpeachAndPhonetic) return;
                        object val = null;
                        if (_orientationVertical)
                        {
                            val = activeSheet.Cells[i + rowStart, colStart].Value;
                        }
                        else
                        {
                            val = activeSheet.Cells[rowStart, i + colStart].Value;
                        }

                        if (val != null)
                        {
                            string str = ExcelUtilityClass.ConverToStringWithoutDecimalPoint(val);
                            if (str != string.Empty)
                            {
                                await Task.Run(() =>
                                {
                                    if (_stop)
                                    {
                                        // Polls every 20 ms while paused; the return only ends
                                        // this task, and the outer loop then returns at its own
                                        // flag check on the next cell.
                                        while (_stop)
                                        {
                                            if (RefreshSpeachAndPhonetic)
                                            {
                                                return;
                                            }
                                            System.Threading.Thread.Sleep(20);
                                        }
                                    }

                                    string cellStr = string.Empty;
                                    if (_orientationVertical)
                                    {
                                        // Selects the cell that is being read, not a neighbouring
                                        // cell, so the sheet highlights the word as it is spoken.
                                        cellStr = ExcelUtilityClass.GetColumnString(colStart) + (i + rowStart).ToString("0");
                                    }
                                    else
                                    {
                                        cellStr = ExcelUtilityClass.GetColumnString(colStart + i) + rowStart.ToString("0");
                                    }

                                    activeSheet.Range[cellStr].Select();

                                    // Speak blocks until the word has been spoken, so a Stop takes
                                    // effect before the next cell, not in the middle of a word.
                                    synth.Speak(str);
                                    System.Threading.Thread.Sleep(20);
                                });
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string message = ex.Message;
            }
            finally
            {
                if (!this.buttonSpeech.IsDisposed)
                {
                    this.buttonSpeech.Invoke(new UpdateButtonEnableHandler(this.ButtonSpeechEnableUpDate));
                }
            }
        }

        /// <summary>
        /// Clearing the flag lets the polling loop in the speech task continue with the next cell.
        /// </summary>
        private void button_Restart_Click(object sender, EventArgs e)
        {
            _stop = false;
        }

        private void button_Stop_Click(object sender, EventArgs e)
        {
            _stop = true;
        }


        private void radioButton_Vertical_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every CheckedChanged, both checking and unchecking, so the flag depends on
            // which radio handler fires last.
            _orientationVertical = true;
        }

        private void radioButton_Horizontal_CheckedChanged(object sender, EventArgs e)
        {
            _orientationVertical = false;
        }

        private void ComboBoxVoices_SelectedIndexChange(object sender, System.EventArgs e)
        {
            string key = string.Empty;
            try
            {
                // If SelectedItem is null, the ToString call throws, the catch absorbs it and
                // _curVoice is left unchanged.
                key = (sender as ComboBox).SelectedItem.ToString();
                if (_voices.ContainsKey(key))
                {
                    _curVoice = _voices[key];
                }
            }
            catch (Exception e1)
            {
                string msg = e1.Message;
            }
        }
    }
}
