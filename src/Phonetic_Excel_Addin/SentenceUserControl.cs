using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using SentenceAnalyzer;
using PhoneticDictionary;

namespace Phonetic_Excel_Addin
{
    /// <summary>
    /// Panel that splits pasted text into sentences and writes each sentence followed by a line of
    /// its pronunciations. English uses the CMU dictionary; Chinese uses the Unihan readings.
    /// </summary>
    public class SentenceUserControl : UserControl
    {
        private TextBox textBox_Original;
        private TextBox textBox_Output;
        private Button buttonSplit;
        private Label labelProgressConvert;
        private Label labelOriginalLength;
        private Label labelOutputLength;
        private PhoneticDictionary.DictDataManager _cmuMng;
        private PhoneticDictionary.PhoneticDict _cmu;
        private PhoneticDictionary.DictDataManager _uniHanReadingMng;
        private PhoneticDictionary.PhoneticDictUnihan _unihan;
        private PhoneticDictionary.DictDataManager _uniHanVariantsMng;
        private PhoneticDictionary.DictDataManager _cjkviVariantsMng;
        private PhoneticDictionary.VariantsDict _variants;
        private int _parentHwnd;
        public int ParenHwnd { get { return _parentHwnd; } }
        private ComboBox comboBoxLangSelect;
        private string[] noneConvertWords_Chinese = { " ", "。", "，", "、", "；", "：", "?", "!", "\r\n", "“", "”", "…","(",")","《","》","。","、","，" };
        private const string _langEnglish = "English";
        private const string _langSimpChinese = "Chinese - Simplified";
        private const string _langTradChinese = "Chinese - Traditional";
        private CheckBox checkBox_SimpleMultiple;
        private string _curLang;


        /// <summary>
        /// These delegates carry work from pool threads back to the UI thread through Invoke and
        /// BeginInvoke.
        /// </summary>
        public delegate void UpdateProgressHandler(float percetn);
        public delegate void UpdateButtonEnableDlg();
        public delegate void AddStringDlg(string str);


        /// <summary>
        /// The managers start without paths. CheckOriginalDictData and UnZipDict fill them in, and
        /// LoadDict runs both before building anything.
        /// </summary>
        public SentenceUserControl(int parentWindowHandle = 0)
        {
            this.InitializeComponent();
            _parentHwnd = parentWindowHandle;
            _cmuMng = new PhoneticDictionary.DictDataManager("CMU Dict", false);
            _uniHanReadingMng = new PhoneticDictionary.DictDataManager("Unihan Reading Dict", false);
            _uniHanVariantsMng = new PhoneticDictionary.DictDataManager("Unihan Variants Dict", false);
            _cjkviVariantsMng = new PhoneticDictionary.DictDataManager("Cjkvi Variants Dict", false);
            _curLang = string.Empty;
        }
        public void BackGroundColor()
        {
            this.BackColor = Color.FromArgb(230, 230, 230);
            this.BackColor = Color.FromArgb(230, 230, 230);
            this.BackColor = Color.FromArgb(230, 230, 230);
        }

        /// <summary>
        /// This must run before UnZipDict, because extraction reads each manager's ZipDataPath. The
        /// two UniHan managers share one archive.
        /// </summary>
        public void CheckOriginalDictData()
        {
            var cmuFiles = LanvaRen.AddinUtility.CheckAndMakeProgramDataFile("Phonetic", "COMMON", "Dict\\CmuDict\\", "cmudict-master.zip");
            _cmuMng.ZipDataExist = cmuFiles.Item1;
            _cmuMng.ZipDataPath = cmuFiles.Item2;

            var unihanFiles = LanvaRen.AddinUtility.CheckAndMakeProgramDataFile("Phonetic", "COMMON", "Dict\\UniHan\\", "UniHan.zip");
            _uniHanReadingMng.ZipDataExist = unihanFiles.Item1;
            _uniHanReadingMng.ZipDataPath = unihanFiles.Item2;
            _uniHanVariantsMng.ZipDataExist = unihanFiles.Item1;
            _uniHanVariantsMng.ZipDataPath = unihanFiles.Item2;

            var cjkviFiles = LanvaRen.AddinUtility.CheckAndMakeProgramDataFile("Phonetic", "COMMON", "Dict\\Cjkvi\\", "cjkvi-variants-master.zip");
            _cjkviVariantsMng.ZipDataExist = cjkviFiles.Item1;
            _cjkviVariantsMng.ZipDataPath = cjkviFiles.Item2;
        }

        public void UnZipDict()
        {
            var hasCmuPath = LanvaRen.AddinUtility.CheckAndMakeProgramDataPath("Phonetic", "COMMON", "Dict\\CmuDict\\my_cmu\\");
            _cmuMng.UnzipDestPathExist = hasCmuPath.Item1;
            _cmuMng.UnZipDestPath = hasCmuPath.Item2;

            var hasCmuFiles = LanvaRen.AddinUtility.CheckAndMakeProgramData_UnzipFile("Phonetic", "COMMON", "Dict\\CmuDict\\my_cmu\\", "cmudict.dict");
            _cmuMng.UnZipDataExist = hasCmuFiles;
            if (_cmuMng.UnZipDataExist == false)
            {
                var unzip = PhoneticDictionary.PhoneticDictUtility.ExtractZips(_cmuMng.ZipDataPath, ".dict", _cmuMng.UnZipDestPath);
                _cmuMng.UnZipDataExist = unzip.Item1;
            }

            // Both UniHan managers share one destination folder, so they get the same path and
            // existence flag.
            var hasUnihanPath = LanvaRen.AddinUtility.CheckAndMakeProgramDataPath("Phonetic", "COMMON", "Dict\\UniHan\\my_unihan\\");
            _uniHanReadingMng.UnzipDestPathExist = hasUnihanPath.Item1;
            _uniHanReadingMng.UnZipDestPath = hasUnihanPath.Item2;
            _uniHanVariantsMng.UnzipDestPathExist = hasUnihanPath.Item1;
            _uniHanVariantsMng.UnZipDestPath = hasUnihanPath.Item2;

            // Only the readings file is checked. The variants manager follows that result, since
            // the same extraction would produce both.
            bool hasUnihanFiles = LanvaRen.AddinUtility.CheckAndMakeProgramData_UnzipFile("Phonetic", "COMMON", "Dict\\UniHan\\my_unihan\\", "Unihan_Readings.txt");
            _uniHanReadingMng.UnZipDataExist = hasUnihanFiles;

            if (_uniHanReadingMng.UnZipDataExist == false)
            {
                var unzip = PhoneticDictionary.PhoneticDictUtility.ExtractZips(_uniHanReadingMng.ZipDataPath, ".txt", _uniHanReadingMng.UnZipDestPath);
                _uniHanReadingMng.UnZipDataExist = unzip.Item1;
                _uniHanVariantsMng.UnzipDestPathExist = unzip.Item1;
            }

            var hasCjkviPath = LanvaRen.AddinUtility.CheckAndMakeProgramDataPath("Phonetic", "COMMON", "Dict\\Cjkvi\\my_cjkvi\\");
            _cjkviVariantsMng.UnzipDestPathExist = hasCjkviPath.Item1;
            _cjkviVariantsMng.UnZipDestPath = hasCjkviPath.Item2;
            bool hasCjkviFiles = LanvaRen.AddinUtility.CheckAndMakeProgramData_UnzipFile("Phonetic", "COMMON", "Dict\\Cjkvi\\my_cjkvi\\", "cjkvi-simplified.txt");
            _cjkviVariantsMng.UnZipDataExist = hasCjkviFiles;
            if (_cjkviVariantsMng.UnZipDataExist == false)
            {
                var unzip = PhoneticDictionary.PhoneticDictUtility.ExtractZips(_cjkviVariantsMng.ZipDataPath, ".txt", _cjkviVariantsMng.UnZipDestPath);
                _cjkviVariantsMng.UnZipDataExist = unzip.Item1;
            }
        }

        public bool LoadDict(IProgress<float> progress = null)
        {
            // The order matters: archive paths first, then extraction. CalcTotalProcNum comes
            // after both so it sees the same IsAbleToMakeDict state as the blocks below.
            this.CheckOriginalDictData();
            this.UnZipDict();

            long totalProc     = CalcTotalProcNum();
            long totalProcPrev = 0;

            // Each block runs only when its weight was added to totalProc. So whenever a percent
            // is reported, totalProc is above zero and the result stays within 0-100.
            if (_cmuMng.IsAbleToMakeDict)
            {
                _cmu = PhoneticDictionary.PhoneticDictUtility.MakeDict(_cmuMng.UnZipDestPath, progress, totalProcPrev, totalProc);
                if (_cmu == null)
                {
                    _cmuMng.DictDataLoadSuccess = false;
                }
                else if (_cmu.Dict.Count == 0)
                {
                    _cmuMng.DictDataLoadSuccess = false;
                }
                if (_cmu != null) totalProcPrev += _cmu.ProcNum;
                // This uses long division, so the percent is truncated. With all three
                // dictionaries the total is 1367256; after 270167 steps, 27016700 / 1367256 gives
                // 19.
                if (progress != null) progress.Report((float)(totalProcPrev * 100 / totalProc));
            }

            if (_uniHanReadingMng.IsAbleToMakeDict)
            {
                _unihan = PhoneticDictionary.PhoneticDictUtility.MakeDictUnihanReading(_uniHanReadingMng.UnZipDestPath, progress, totalProcPrev, totalProc);
                if (_unihan == null)
                {
                    _uniHanReadingMng.DictDataLoadSuccess = false;
                }
                else if (_unihan.HanyuPinin.Count == 0)
                {
                    _uniHanReadingMng.DictDataLoadSuccess = false;
                }
                if (_unihan != null) totalProcPrev += _unihan.ProcNum;
                if (progress != null) progress.Report((float)(totalProcPrev * 100 / totalProc));
            }

            // A single build covers both variant sources. A failure is recorded only on the cjkvi
            // manager.
            if (_uniHanVariantsMng.IsAbleToMakeDict || _cjkviVariantsMng.IsAbleToMakeDict)
            {
                _variants = PhoneticDictionary.PhoneticDictUtility.MakeDictVariants(_uniHanVariantsMng.UnZipDestPath, _cjkviVariantsMng.UnZipDestPath, progress, totalProcPrev, totalProc);
                if (_variants == null)
                {
                    _cjkviVariantsMng.DictDataLoadSuccess = false;
                }
                else if (_variants.CjkviSimplified.Count == 0)
                {
                    _cjkviVariantsMng.DictDataLoadSuccess = false;
                }
                if (_variants != null) totalProcPrev += _variants.ProcNum;
                if (progress != null) progress.Report((float)(totalProcPrev * 100 / totalProc));
            }

            // The final report is 100 even when no dictionary was built. The method returns true
            // on every path; per-dictionary failures are visible only through each manager's
            // DictDataLoadSuccess.
            if (progress != null) progress.Report(100);
            Task.Delay(1000);
            return true;
        }

        /// <summary>
        /// The weights are added under exactly the conditions LoadDict uses for its three blocks. A
        /// condition changed in one place must be changed in the other, or progress is measured
        /// against a total that leaves out or overcounts a block.
        /// </summary>
        private long CalcTotalProcNum()
        {
            long total = 0;
            if (_cmuMng.IsAbleToMakeDict) { total += 270167; }
            if (_uniHanReadingMng.IsAbleToMakeDict) { total += 376513; }
            if (_uniHanVariantsMng.IsAbleToMakeDict || _cjkviVariantsMng.IsAbleToMakeDict) { total += 720576; }
            return total;
        }

        private async void ButtonSplit_Click(object sender, EventArgs e)
        {
            // Update forces a repaint, so the disabled button shows before the work starts. The
            // Split methods re-enable it in their finally blocks.
            this.buttonSplit.Enabled = false;
            this.buttonSplit.Update();
            if (this.comboBoxLangSelect.Text == _langEnglish)
            {
                await Task.Run(() =>
                {
                    Split_English();
                });
            }
            else if (this.comboBoxLangSelect.Text == _langSimpChinese)
            {
                await Task.Run(() =>
                {
                    Split_Chinese(_langSimpChinese);
                });
            }
            else if (this.comboBoxLangSelect.Text == _langTradChinese)
            {
                await Task.Run(() =>
                {
                    Split_Chinese(_langTradChinese);
                });
            }
            else
            {
                // An unrecognised or empty selection starts no work, so the button is re-enabled
                // here instead.
                this.ButtonEnableUpdate();
            }
        }

        private async void Split_Chinese(string curLang)
        {
            try
            {
                // The input is read once, so edits made during the run do not affect it.
                string input = this.textBox_Original.Text;

                await Task.Run(() =>
                {
                    var sentence = new SentenceAnalyzer.SentenceCh(input);

                    if (sentence.SequenceSentenceData.Count != 0)
                    {
                        for (int iLoop = 0; iLoop < sentence.SequenceSentenceData.Count; iLoop++)
                        {
                            // The float division gives one step per sentence: with three sentences
                            // the label shows 33.3%, 66.7% and 100.0%.
                            float percent = (float)((iLoop + 1) * 100) / sentence.SequenceSentenceData.Count;
                            // This runs on a pool thread, so every control update is queued to the
                            // UI thread with BeginInvoke.
                            this.labelProgressConvert.BeginInvoke(new UpdateProgressHandler(this.ProgressUpdate), percent);
                            string outputSentence = sentence.SequenceSentenceData[iLoop] + "\r\n";
                            string outputTranslate = string.Empty;

                            for (int iWord = 0; iWord < sentence.EachWordsInSentence[iLoop].SequenceData.Count; iWord++)
                            {
                                // Tokens are lowercased before any lookup, in both Chinese modes
                                // and in English.
                                string word = sentence.EachWordsInSentence[iLoop].SequenceData[iWord].ToLower();
                                string pinin = string.Empty;
                                if (curLang == _langSimpChinese)
                                {
                                    if (_unihan.HanyuPinin.ContainsKey(word))
                                    {
                                        // Only simplified mode reads the Multiple Mark checkbox.
                                        // The checkbox is shown only for this language.
                                        pinin = _unihan.GetFirstRankPinin(word, this.checkBox_SimpleMultiple.Checked);
                                    }
                                    else
                                    {
                                        // A token with no reading becomes a space if it is listed
                                        // punctuation, and a dash otherwise. Each token's result
                                        // is followed by a separator space.
                                        bool isConvertWord = false;
                                        foreach (string convertWord in noneConvertWords_Chinese)
                                        {
                                            if (convertWord == word)
                                            {
                                                pinin = " ";
                                                isConvertWord = true;
                                                break;
                                            }
                                        }
                                        if (isConvertWord == false)
                                        {
                                            pinin = "-";
                                        }
                                    }
                                    outputTranslate += pinin + " ";
                                }
                                else if (curLang == _langTradChinese)
                                {
                                    // Traditional mode reads the Mandarin table directly and
                                    // ignores the checkbox.
                                    if (_unihan.Mandarin.ContainsKey(word))
                                    {
                                        pinin = _unihan.Mandarin[word];
                                    }
                                    else
                                    {
                                        bool isConvertWord = false;
                                        foreach (string convertWord in noneConvertWords_Chinese)
                                        {
                                            if (convertWord == word)
                                            {
                                                pinin = " ";
                                                isConvertWord = true;
                                                break;
                                            }
                                        }
                                        if (isConvertWord == false)
                                        {
                                            pinin = "-";
                                        }
                                    }
                                    outputTranslate += pinin + " ";
                                }
                            }

                            // BeginInvoke calls from one thread are processed in order, so the
                            // blank line always lands after its sentence.
                            textBox_Output.BeginInvoke(new AddStringDlg(AddString), outputSentence + outputTranslate);
                            textBox_Output.BeginInvoke(new AddStringDlg(AddString), "\r\n\r\n");
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                _ = ex.Message;
            }
            finally
            {
                // The button comes back on every path, a failed split included.
                if (this.buttonSplit.IsDisposed == false)
                {
                    // Invoke throws on a disposed control, hence the IsDisposed check. This
                    // finally runs on a pool thread, so the update has to be marshalled to the UI
                    // thread.
                    this.buttonSplit.Invoke(new UpdateButtonEnableDlg(this.ButtonEnableUpdate));
                }
            }
        }

        private async void Split_English()
        {
            try
            {
                string input = this.textBox_Original.Text;

                await Task.Run(() =>
                {
                    var sentence = new SentenceAnalyzer.Sentence(input, SentenceAnalyzer.SplitWay.Easy);

                    if (sentence.SequenceSentenceData.Count != 0)
                    {
                        for (int iLoop = 0; iLoop < sentence.SequenceSentenceData.Count; iLoop++)
                        {
                            float percent = (float)((iLoop + 1) * 100) / sentence.SequenceSentenceData.Count;
                            this.labelProgressConvert.BeginInvoke(new UpdateProgressHandler(this.ProgressUpdate), percent);
                            string outputSentence = sentence.SequenceSentenceData[iLoop] + "\r\n";
                            string outputTranslate = string.Empty;

                            for (int iWord = 0; iWord < sentence.EachWordsInSentence[iLoop].SequenceData.Count; iWord++)
                            {
                                string word = sentence.EachWordsInSentence[iLoop].SequenceData[iWord].ToLower();
                                string pron = string.Empty;
                                if (_cmu.Dict.ContainsKey(word))
                                {
                                    pron = _cmu.Dict[word];
                                }
                                else
                                {
                                    // An unknown English word becomes one dash per character, so
                                    // "xyz" becomes "---" and the columns stay roughly aligned
                                    // with the text.
                                    string hyphenWord = string.Empty;
                                    for(int i=0;i<word.Length;i++)
                                    {
                                        hyphenWord += "-";
                                    }
                                    pron = hyphenWord;
                                }
                                outputTranslate += pron + " ";
                            }

                            textBox_Output.BeginInvoke(new AddStringDlg(AddString), outputSentence + outputTranslate);
                            textBox_Output.BeginInvoke(new AddStringDlg(AddString), "\r\n\r\n");
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                _ = ex.Message;
            }
            finally
            {
                // The button comes back on every path, a failed split included.
                if (this.buttonSplit.IsDisposed == false)
                {
                    this.buttonSplit.Invoke(new UpdateButtonEnableDlg(this.ButtonEnableUpdate));
                }
            }
        }

        /// <summary>
        /// Update repaints immediately, so output appears sentence by sentence while the rest are
        /// still queued.
        /// </summary>
        public void AddString(string str)
        {
            this.textBox_Output.AppendText(str);
            this.textBox_Output.Update();
        }
        public void ButtonEnableUpdate()
        {
            this.buttonSplit.Enabled = true;
        }
        public void ProgressUpdate(float percent)
        {
            this.labelProgressConvert.Text = percent.ToString("F1") + "%";
            this.labelProgressConvert.Update();
        }
        private void TextBox_Original_TextChanged(object sender, EventArgs e)
        {
            // The multiplication and division are done in int before the float conversion, so the
            // label shows whole percents: 65534 of 131068 characters shows 50.0%.
            float percent = this.textBox_Original.Text.Length * 100 / this.textBox_Original.MaxLength;
            this.labelOriginalLength.Text = "Length : " + this.textBox_Original.Text.Length.ToString("D8") + "  ("+percent.ToString("F1")+ "%)";
        }

        private void TextBox_Output_TextChanged(object sender, EventArgs e)
        {
            // The same integer arithmetic applies here against the output box's own MaxLength of
            // 262136.
            float percent = this.textBox_Output.Text.Length * 100 / this.textBox_Output.MaxLength;
            this.labelOutputLength.Text = "Length : " + this.textBox_Output.Text.Length.ToString("D8") + "  (" + percent.ToString("F1") + "%)";
        }

        private void ComboBoxLangSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxLangSelect.Text == _langSimpChinese)
            {
                this.checkBox_SimpleMultiple.Visible = true;
                _curLang = _langSimpChinese;
            }
            else if (this.comboBoxLangSelect.Text == _langEnglish)
            {
                // The checkbox is cleared when hidden, so a stale check never carries over when
                // simplified is picked again.
                this.checkBox_SimpleMultiple.Visible = false;
                this.checkBox_SimpleMultiple.Checked = false;
                _curLang = _langEnglish;
            }
            else if (this.comboBoxLangSelect.Text == _langTradChinese)
            {
                this.checkBox_SimpleMultiple.Visible = false;
                this.checkBox_SimpleMultiple.Checked = false;
                _curLang = _langTradChinese;
            }
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox_Original = new System.Windows.Forms.TextBox();
            this.textBox_Output = new System.Windows.Forms.TextBox();
            this.buttonSplit = new System.Windows.Forms.Button();
            this.labelProgressConvert = new System.Windows.Forms.Label();
            this.labelOriginalLength = new System.Windows.Forms.Label();
            this.labelOutputLength = new System.Windows.Forms.Label();
            this.comboBoxLangSelect = new System.Windows.Forms.ComboBox();
            this.checkBox_SimpleMultiple = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // textBox_Original
            // 
            this.textBox_Original.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Original.Location = new System.Drawing.Point(7, 69);
            this.textBox_Original.MaxLength = 131068;
            this.textBox_Original.Multiline = true;
            this.textBox_Original.Name = "textBox_Original";
            this.textBox_Original.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Original.Size = new System.Drawing.Size(534, 348);
            this.textBox_Original.TabIndex = 0;
            this.textBox_Original.TextChanged += new System.EventHandler(this.TextBox_Original_TextChanged);
            // 
            // textBox_Output
            // 
            this.textBox_Output.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Output.Location = new System.Drawing.Point(3, 557);
            this.textBox_Output.MaxLength = 262136;
            this.textBox_Output.Multiline = true;
            this.textBox_Output.Name = "textBox_Output";
            this.textBox_Output.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Output.Size = new System.Drawing.Size(534, 400);
            this.textBox_Output.TabIndex = 1;
            this.textBox_Output.TextChanged += new System.EventHandler(this.TextBox_Output_TextChanged);
            // 
            // buttonSplit
            // 
            this.buttonSplit.Location = new System.Drawing.Point(7, 481);
            this.buttonSplit.Name = "buttonSplit";
            this.buttonSplit.Size = new System.Drawing.Size(258, 49);
            this.buttonSplit.TabIndex = 2;
            this.buttonSplit.Text = "Split And Insert";
            this.buttonSplit.UseVisualStyleBackColor = true;
            this.buttonSplit.Click += new System.EventHandler(this.ButtonSplit_Click);
            // 
            // labelProgressConvert
            // 
            this.labelProgressConvert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProgressConvert.AutoSize = true;
            this.labelProgressConvert.Location = new System.Drawing.Point(302, 493);
            this.labelProgressConvert.Name = "labelProgressConvert";
            this.labelProgressConvert.Size = new System.Drawing.Size(26, 18);
            this.labelProgressConvert.TabIndex = 4;
            this.labelProgressConvert.Text = "0%";
            // 
            // labelOriginalLength
            // 
            this.labelOriginalLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelOriginalLength.AutoSize = true;
            this.labelOriginalLength.Location = new System.Drawing.Point(13, 428);
            this.labelOriginalLength.Name = "labelOriginalLength";
            this.labelOriginalLength.Size = new System.Drawing.Size(63, 18);
            this.labelOriginalLength.TabIndex = 5;
            this.labelOriginalLength.Text = "Length:";
            // 
            // labelOutputLength
            // 
            this.labelOutputLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelOutputLength.AutoSize = true;
            this.labelOutputLength.Location = new System.Drawing.Point(13, 970);
            this.labelOutputLength.Name = "labelOutputLength";
            this.labelOutputLength.Size = new System.Drawing.Size(63, 18);
            this.labelOutputLength.TabIndex = 6;
            this.labelOutputLength.Text = "Length:";
            // 
            // comboBoxLangSelect
            // 
            this.comboBoxLangSelect.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxLangSelect.FormattingEnabled = true;
            this.comboBoxLangSelect.Items.AddRange(new object[] {
            _langEnglish,
            _langSimpChinese,
            _langTradChinese});
            this.comboBoxLangSelect.Location = new System.Drawing.Point(16, 15);
            this.comboBoxLangSelect.Name = "comboBoxLangSelect";
            this.comboBoxLangSelect.Size = new System.Drawing.Size(269, 36);
            this.comboBoxLangSelect.TabIndex = 7;
            this.comboBoxLangSelect.SelectedIndexChanged += new System.EventHandler(this.ComboBoxLangSelect_SelectedIndexChanged);
            // 
            // checkBox_SimpleMultiple
            // 
            this.checkBox_SimpleMultiple.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_SimpleMultiple.AutoSize = true;
            this.checkBox_SimpleMultiple.Location = new System.Drawing.Point(379, 492);
            this.checkBox_SimpleMultiple.Name = "checkBox_SimpleMultiple";
            this.checkBox_SimpleMultiple.Size = new System.Drawing.Size(133, 22);
            this.checkBox_SimpleMultiple.TabIndex = 8;
            this.checkBox_SimpleMultiple.Text = "Multiple Mark";
            this.checkBox_SimpleMultiple.UseVisualStyleBackColor = true;
            this.checkBox_SimpleMultiple.Visible = false;
            // 
            // SentenceUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox_SimpleMultiple);
            this.Controls.Add(this.comboBoxLangSelect);
            this.Controls.Add(this.labelOutputLength);
            this.Controls.Add(this.labelOriginalLength);
            this.Controls.Add(this.labelProgressConvert);
            this.Controls.Add(this.buttonSplit);
            this.Controls.Add(this.textBox_Output);
            this.Controls.Add(this.textBox_Original);
            this.Name = "SentenceUserControl";
            this.Size = new System.Drawing.Size(544, 1046);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
