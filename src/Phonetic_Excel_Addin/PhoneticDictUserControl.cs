/*
 * A WinForms panel that looks up pronunciations and character variants for a typed word and can
 * speak the word aloud. Startup has two stages. The constructor builds one data manager per source
 * and lists the installed speech voices. LoadDict then locates the zip archives, extracts them
 * when needed and builds the dictionaries held in _cmu, _unihan and _variants, reporting progress
 * along the way. The text-changed handler reads those dictionaries, choosing which to consult from
 * the language combo box, and the language and voice handlers change selection state and make that
 * handler run again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Speech.Synthesis;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Phonetic_Excel_Addin
{
    public class PhoneticDictUserControl: UserControl
    {
        /// <summary>
        /// Returns the window handle passed to the constructor, or 0 when none was given.
        /// </summary>
        public int ParenHwnd { get { return _parentHwnd; } }

        /// <summary>
        /// Each data source has a manager that records where its zip and extracted files are and
        /// whether they exist, plus a dictionary object that stays null until LoadDict builds it.
        /// </summary>
        private PhoneticDictionary.DictDataManager _cmuMng = null;
        private PhoneticDictionary.PhoneticDict _cmu = null;

        /// <summary>
        /// The readings manager and the variants manager below share one zip archive and one
        /// extraction folder, so both are filled from the same path lookups.
        /// </summary>
        private PhoneticDictionary.DictDataManager _uniHanReadingMng = null;
        private PhoneticDictionary.PhoneticDictUnihan _unihan = null;

        private PhoneticDictionary.DictDataManager _uniHanVariantsMng = null;
        private PhoneticDictionary.DictDataManager _cjkviVariantsMng = null;
        /// <summary>
        /// Built from two sources at once: the extraction folders of both _uniHanVariantsMng and
        /// _cjkviVariantsMng.
        /// </summary>
        private PhoneticDictionary.VariantsDict _variants = null;

        /// <summary>
        /// These strings are compared by value against the selected combo box item, so each must
        /// match an entry in comboBoxLangSelect exactly, or that language falls through every
        /// branch.
        /// </summary>
        private string _langEnglish = "English";
        private string _langSimpChinese = "Chinese - Simplified";
        private string _langTradChinese = "Chinese - Traditional";
        private string _langTotalChinese = "Chinese - Total";
        private string _langKorea = "Korean";




        /// <summary>
        /// Keyed as culture display name, a colon, then voice name; these same keys are the items
        /// shown in comboBoxVoices, so a selected item maps straight back to its VoiceInfo.
        /// </summary>
        System.Collections.Generic.Dictionary<string, VoiceInfo> _voices = null;
        /// <summary>
        /// Null means no voice has been picked, and speech then uses the synthesizer's default
        /// output.
        /// </summary>
        private VoiceInfo _curVoice = null;



        int _parentHwnd = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBoxTargetWord;
        private System.Windows.Forms.Label labelTargetWord;
        private System.Windows.Forms.TextBox textBoxPronunciation;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonGetPhonetic;
        private System.Windows.Forms.Button buttonSpeech;
        private System.Windows.Forms.ComboBox comboBoxLangSelect;
        private System.Windows.Forms.TextBox textBoxVariants;
        private System.Windows.Forms.Label labelVariants;
        private System.Windows.Forms.ComboBox comboBoxVoices;

        /// <summary>
        /// Builds the controls, creates the four managers and fills the voice list, but loads no
        /// dictionary data; LoadDict must run before lookups can return anything but the "not
        /// loaded" messages.
        /// </summary>
        public PhoneticDictUserControl(
            int parentWindowsHandle = 0)
        {
            InitializeComponent();

            this.textBoxTargetWord.MaxLength = 100;

            _parentHwnd = parentWindowsHandle;

            // Only a label and a flag are given here; paths and existence flags are filled in
            // later by CheckOriginalDictData and UnZipDict.
            _cmuMng = new PhoneticDictionary.DictDataManager("CMU Dict", false);
            _uniHanReadingMng = new PhoneticDictionary.DictDataManager("Unihan Reading Dict", false);
            _uniHanVariantsMng = new PhoneticDictionary.DictDataManager("Unihan Variants Dict", false);
            _cjkviVariantsMng = new PhoneticDictionary.DictDataManager("Cjkvi Variants Dict", false);

            _voices = new Dictionary<string, VoiceInfo>();
            _curVoice = null;

            // partial quotation of below references.
            //https://docs.microsoft.com/en-us/dotnet/api/system.speech.synthesis.voiceinfo?view=netcore-3.1

            try
            {

                // The synthesizer is used only to enumerate voices and is disposed straight away;
                // speaking creates a new one each time.
                using (SpeechSynthesizer synthesizer = new SpeechSynthesizer())
                {

                    // Get the installed voices.
                    foreach (InstalledVoice voice in synthesizer.GetInstalledVoices())
                    {

                        VoiceInfo info = voice.VoiceInfo;
                        string key = info.Culture.DisplayName + ":" + info.Name;

                        // Dictionary.Add throws on a duplicate key, and the catch below then skips
                        // the AddRange, leaving comboBoxVoices empty even though earlier voices
                        // are in _voices.
                        _voices.Add(key, info);

                    }

                    comboBoxVoices.Items.AddRange(_voices.Keys.ToArray());
                }
            }
            catch (Exception ex)
            {
                // Any failure here is swallowed, so the control still opens with an empty or
                // partial voice list.
                string dbg = ex.Message;
            }
        }


        /// <summary>
        /// Sets the background to a light gray with all three channels at 0xE6; the repeated
        /// assignments leave that same value.
        /// </summary>
        public void BackGroundColor()
        {
            // Color
            // https://docs.microsoft.com/ja-jp/dotnet/api/system.windows.forms.control.backcolor?view=netframework-4.8

            this.BackColor = System.Drawing.Color.FromArgb(0xE6, 0xE6, 0xE6);

            // Adjacent color if it set previous color
            this.BackColor = System.Drawing.Color.FromArgb(0xE6, 0xE6, 0xE6);

            // Adjacent color if it set previous color
            this.BackColor = System.Drawing.Color.FromArgb(0xE6, 0xE6, 0xE6);

        }

        /// <summary>
        /// Finds each source's zip archive under the program data area and records its path and
        /// whether it exists. UnZipDict reads ZipDataPath from these managers, so this must run
        /// first.
        /// </summary>
        public void CheckOriginalDictData()
        {

            System.Tuple<bool, string> cmuFiles = LanvaRen.AddinUtility.CheckAndMakeProgramDataFile( "Phonetic", "COMMON", "Dict\\CmuDict\\" ,"cmudict-master.zip");
            _cmuMng.ZipDataExist = cmuFiles.Item1;
            _cmuMng.ZipDataPath = cmuFiles.Item2;

            //https://unicode.org/ucd/
            //https://unicode.org/ucd/#ucd__latest_version
            System.Tuple<bool, string> unihanFiles = LanvaRen.AddinUtility.CheckAndMakeProgramDataFile("Phonetic", "COMMON", "Dict\\UniHan\\", "UniHan.zip");
            // One Unihan archive serves both the readings and the variants managers, so both get
            // identical zip flags and paths.
            _uniHanReadingMng.ZipDataExist = unihanFiles.Item1;
            _uniHanReadingMng.ZipDataPath = unihanFiles.Item2;

            _uniHanVariantsMng.ZipDataExist = unihanFiles.Item1;
            _uniHanVariantsMng.ZipDataPath = unihanFiles.Item2;

            //https://ctext.org/library.pl?file=Chinese/variants.xml&description=Chinese+character+variant+data#
            //https://github.com/cjkvi/cjkvi-variants
            System.Tuple<bool, string> cjkviFiles = LanvaRen.AddinUtility.CheckAndMakeProgramDataFile("Phonetic", "COMMON", "Dict\\Cjkvi\\", "cjkvi-variants-master.zip");
            _cjkviVariantsMng.ZipDataExist = cjkviFiles.Item1;
            _cjkviVariantsMng.ZipDataPath = cjkviFiles.Item2;

        }

        /// <summary>
        /// For each source, makes sure the extraction folder exists, probes for one marker file in
        /// it and extracts the archive only when that file is missing. A second call therefore
        /// skips extraction if the marker files are still there.
        /// </summary>
        public void UnZipDict()
        {
            System.Tuple<bool, string> hasCmuPath = LanvaRen.AddinUtility.CheckAndMakeProgramDataPath("Phonetic", "COMMON", "Dict\\CmuDict\\my_cmu\\");
            _cmuMng.UnzipDestPathExist = hasCmuPath.Item1;
            _cmuMng.UnZipDestPath = hasCmuPath.Item2;
            // Presence of cmudict.dict alone decides whether the CMU archive is treated as already
            // extracted.
            bool hasCmuFiles = (LanvaRen.AddinUtility.CheckAndMakeProgramData_UnzipFile("Phonetic", "COMMON", "Dict\\CmuDict\\my_cmu\\", "cmudict.dict"));
            _cmuMng.UnZipDataExist = hasCmuFiles;
            if (_cmuMng.UnZipDataExist == false)
            {
                // Only files ending in ".dict" are pulled from the archive into the extraction
                // folder, and Item1 becomes the new UnZipDataExist.
                System.Tuple<bool, string> unzip = PhoneticDictionary.PhoneticDictUtility.ExtractZips(_cmuMng.ZipDataPath, ".dict", _cmuMng.UnZipDestPath);
                _cmuMng.UnZipDataExist = unzip.Item1;

            }


            System.Tuple<bool, string> hasUnihanPath = LanvaRen.AddinUtility.CheckAndMakeProgramDataPath("Phonetic", "COMMON", "Dict\\UniHan\\my_unihan\\");
            _uniHanReadingMng.UnzipDestPathExist = hasUnihanPath.Item1;
            _uniHanReadingMng.UnZipDestPath = hasUnihanPath.Item2;
            _uniHanVariantsMng.UnzipDestPathExist = hasUnihanPath.Item1;
            _uniHanVariantsMng.UnZipDestPath = hasUnihanPath.Item2;

            // Only Unihan_Readings.txt is probed, and the variants manager has no check of its
            // own; its extraction state follows this same result.
            bool hasUnihanFiles = (LanvaRen.AddinUtility.CheckAndMakeProgramData_UnzipFile("Phonetic", "COMMON", "Dict\\UniHan\\my_unihan\\", "Unihan_Readings.txt"));
            _uniHanReadingMng.UnZipDataExist = hasUnihanFiles;
            if (_uniHanReadingMng.UnZipDataExist == false)
            {
                System.Tuple<bool, string> unzip = PhoneticDictionary.PhoneticDictUtility.ExtractZips(_uniHanReadingMng.ZipDataPath, ".txt", _uniHanReadingMng.UnZipDestPath);
                _uniHanReadingMng.UnZipDataExist = unzip.Item1;
                _uniHanVariantsMng.UnzipDestPathExist = unzip.Item1;
            }

            //https://github.com/cjkvi/cjkvi-variants
            //https://ctext.org/library.pl?file=Chinese/variants.xml&description=Chinese+character+variant+data#
            System.Tuple<bool, string> hasCjkviPath = LanvaRen.AddinUtility.CheckAndMakeProgramDataPath("Phonetic", "COMMON", "Dict\\Cjkvi\\my_cjkvi\\");
            _cjkviVariantsMng.UnzipDestPathExist = hasCjkviPath.Item1;
            _cjkviVariantsMng.UnZipDestPath = hasCjkviPath.Item2;
            // Presence of cjkvi-simplified.txt alone decides whether the cjkvi archive needs
            // extracting.
            bool hasCjkviFiles = (LanvaRen.AddinUtility.CheckAndMakeProgramData_UnzipFile("Phonetic", "COMMON", "Dict\\Cjkvi\\my_cjkvi\\", "cjkvi-simplified.txt"));
            _cjkviVariantsMng.UnZipDataExist = hasCjkviFiles;
            if (_cjkviVariantsMng.UnZipDataExist == false)
            {
                System.Tuple<bool, string> unzip = PhoneticDictionary.PhoneticDictUtility.ExtractZips(_cjkviVariantsMng.ZipDataPath, ".txt", _cjkviVariantsMng.UnZipDestPath);
                _cjkviVariantsMng.UnZipDataExist = unzip.Item1;
            }
        }

        /// <summary>
        /// Runs the whole pipeline in order: locate archives, extract, total up the work, then
        /// build each dictionary whose manager allows it. A source that is not able to build leaves
        /// its dictionary field null, which the lookup handlers report as "No Pronuciation Dict
        /// Loaded" where they check for it.
        /// </summary>
        public bool LoadDict(IProgress<float> progress = null)
        {

            CheckOriginalDictData();
            UnZipDict();

            //
            // MakeDict Section
            //

            // CMU Dict 
            long totalProcNum = CalcTotalProcNum();
            // Running count of finished work; each builder gets it as a starting offset together
            // with the total, so progress from separate dictionaries lands on one scale.
            long curProcNum = 0;

            if (_cmuMng.IsAbleToMakeDict)
            {
                // Only the extraction folder is passed; the builder finds the dictionary files
                // inside it.
                _cmu = PhoneticDictionary.PhoneticDictUtility.MakeDict(_cmuMng.UnZipDestPath, progress, curProcNum, totalProcNum);
                if (_cmu == null)
                {
                    _cmuMng.DictDataLoadSuccess = false;
                }
                else if (_cmu.Dict.Count == 0)
                {
                    _cmuMng.DictDataLoadSuccess = false;
                }

                // A null result adds nothing, so the next builder starts at the same offset this
                // one had.
                if (_cmu != null) { curProcNum += _cmu.ProcNum; }
                if (progress != null)
                {
                    // The division is on long values, so the fraction is dropped before the cast:
                    // with all three sources able, the total is 1367256, and 270167 done gives
                    // 27016700 / 1367256 = 19, not 19.76.
                    progress.Report((float)(curProcNum * 100 / totalProcNum));
                }
            }


            // Unihan Dict 
            if (_uniHanReadingMng.IsAbleToMakeDict)
            {
                _unihan = PhoneticDictionary.PhoneticDictUtility.MakeDictUnihanReading(_uniHanReadingMng.UnZipDestPath, progress, curProcNum, totalProcNum);
                if (_unihan == null)
                {
                    _uniHanReadingMng.DictDataLoadSuccess = false;
                }
                else if (_unihan.HanyuPinin.Count == 0)
                {
                    _uniHanReadingMng.DictDataLoadSuccess = false;
                }
                if (_unihan != null) { curProcNum += _unihan.ProcNum; }
                if (progress != null)
                {
                    progress.Report((float)(curProcNum * 100 / totalProcNum));
                }
            }


            // Variants Dict 
            if (_uniHanVariantsMng.IsAbleToMakeDict || _cjkviVariantsMng.IsAbleToMakeDict)
            {
                // Both extraction paths are passed even when only one of the two managers can
                // build; only _cjkviVariantsMng gets its load flag changed from the result.
                _variants = PhoneticDictionary.PhoneticDictUtility.MakeDictVariants(_uniHanVariantsMng.UnZipDestPath, _cjkviVariantsMng.UnZipDestPath, progress, curProcNum, totalProcNum);
                if (_variants == null)
                {
                    _cjkviVariantsMng.DictDataLoadSuccess = false;
                }
                else if (_variants.CjkviSimplified.Count == 0)
                {
                    _cjkviVariantsMng.DictDataLoadSuccess = false;
                }

                if (_variants != null) { curProcNum += _variants.ProcNum; }
                if (progress != null)
                {
                    progress.Report((float)(curProcNum * 100 / totalProcNum));
                }
            }


            if (progress != null)
            {
                // A final 100 is sent whichever blocks ran, so the bar always ends full.
                progress.Report(100);
            }

            Task.Delay(1000);

            // The return value is fixed; failure shows only through the managers'
            // DictDataLoadSuccess flags and null dictionaries.
            return true;
        }


        /// <summary>
        /// Adds a fixed weight for each source that will be built, matching the conditions LoadDict
        /// uses, so it must run after UnZipDict has set the flags. For example, with only CMU and
        /// Unihan readings able, the total is 270167 + 376513 = 646680.
        /// </summary>
        private long CalcTotalProcNum()
        {

            long result_final = 0;


            //
            // bellow values are approximate true value
            //
            if (_cmuMng.IsAbleToMakeDict)
            {
                result_final += 270167;
            }

            if (_uniHanReadingMng.IsAbleToMakeDict)
            {
                result_final += 376513;
            }

            if (_uniHanVariantsMng.IsAbleToMakeDict || _cjkviVariantsMng.IsAbleToMakeDict)
            {
                result_final += 720576;
            }

            return result_final;

        }



        /// <summary>
        /// Always looks the word up in the CMU dictionary, whatever language is selected, using the
        /// whole text box content as one key.
        /// </summary>
        private void ButtonGetPhonetic_Click(object sender, EventArgs e)
        {
            try
            {
                if (textBoxTargetWord.Text == string.Empty)
                {
                    this.textBoxPronunciation.Text = string.Empty;
                    return;
                }

                if (_cmu == null)
                {
                    this.textBoxPronunciation.Text = "No Pronuciation Dict Loaded";
                    return;
                }

                if (_cmu.Dict.ContainsKey(textBoxTargetWord.Text))
                {
                    this.textBoxPronunciation.Text = _cmu.Dict[textBoxTargetWord.Text];
                }
                else
                {
                    this.textBoxPronunciation.Text = "No Pronuciation Data";
                }

            }
            catch (Exception ex)
            {
                string dbg = ex.Message;
            }


        }

        /// <summary>
        /// Runs on every edit and on the forced refresh from the language combo box. It picks the
        /// dictionaries to read from the selected language, writes the pronunciation box, and for
        /// the Chinese and Korean options also fills the variants box with one line per entry from
        /// _variants.GetData.
        /// </summary>
        private void TextBoxTargetWord_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the word blanks both output boxes, which is the first half of the
                // refresh trick in ComboBoxLangSelect_SelectedIndexChanged.
                if (textBoxTargetWord.Text == string.Empty)
                {
                    this.textBoxPronunciation.Text = string.Empty;
                    this.textBoxVariants.Text = string.Empty;
                    return;
                }

                // An empty string here, meaning nothing is selected, matches no branch, so both
                // output boxes keep their previous text.
                string curseleInputLang = GetLangCombo();

                if (curseleInputLang == this._langEnglish)
                {

                    if (_cmu == null)
                    {
                        this.textBoxPronunciation.Text = "No Pronuciation Dict Loaded";
                        return;
                    }

                    if (_cmu.Dict.ContainsKey(textBoxTargetWord.Text))
                    {
                        this.textBoxPronunciation.Text = _cmu.Dict[textBoxTargetWord.Text];
                    }
                    else
                    {
                        this.textBoxPronunciation.Text = "No Pronuciation Data";
                        return;
                    }


                }
                else if (curseleInputLang == this._langSimpChinese)
                {

                    if (_unihan == null)
                    {
                        this.textBoxPronunciation.Text = "No Pronuciation Dict Loaded";
                    }
                    else
                    {
                        // Pinyin and frequency are looked up separately, so each gets its own
                        // line, with a "no data" line when its key is missing.
                        if (_unihan.HanyuPinin.ContainsKey(textBoxTargetWord.Text))
                        {
                            this.textBoxPronunciation.Text = "Pinin: " + _unihan.HanyuPinin[textBoxTargetWord.Text] + "\r\n";
                        }
                        else
                        {
                            this.textBoxPronunciation.Text = "No Pronuciation Data Pinin" + "\r\n";
                        }

                        if (_unihan.HanyuPinlu.ContainsKey(textBoxTargetWord.Text))
                        {
                            this.textBoxPronunciation.Text += "Pinlu: " + _unihan.HanyuPinlu[textBoxTargetWord.Text] + "\r\n";
                        }
                        else
                        {
                            this.textBoxPronunciation.Text += "No Pronuciation Frequency Data Pinin" + "\r\n";
                        }
                    }

                    // The six flags choose which variant kinds GetData returns; each language
                    // passes its own pattern, with the Total and Korean options passing all true.
                    List<string> outData = _variants.GetData(textBoxTargetWord.Text, false, true, false, true, false, false);

                    if (outData.Count == 0)
                    {
                        this.textBoxVariants.Text = "No Variants Data";
                    }
                    else
                    {
                        this.textBoxVariants.Text = string.Empty;
                        foreach (string data in outData)
                        {
                            this.textBoxVariants.Text += data + "\r\n";
                        }
                    }

                }
                else if (curseleInputLang == this._langTradChinese)
                {
                    if (_unihan.Mandarin.ContainsKey(textBoxTargetWord.Text))
                    {
                        this.textBoxPronunciation.Text = _unihan.Mandarin[textBoxTargetWord.Text] + "\r\n";
                    }
                    else
                    {
                        this.textBoxPronunciation.Text = "No Pronuciation Data Pinin" + "\r\n";
                    }

                    List<string> outData = _variants.GetData(textBoxTargetWord.Text, true, false, true, false, false, true);

                    if (outData.Count == 0)
                    {
                        this.textBoxVariants.Text = "No Variants Data";
                    }
                    else
                    {
                        this.textBoxVariants.Text = string.Empty;
                        foreach (string data in outData)
                        {
                            this.textBoxVariants.Text += data + "\r\n";
                        }
                    }

                }
                else if (curseleInputLang == this._langTotalChinese)
                {

                    if (_unihan.Mandarin.ContainsKey(textBoxTargetWord.Text))
                    {
                        this.textBoxPronunciation.Text = "Trad  :" + _unihan.Mandarin[textBoxTargetWord.Text] + "\r\n";
                    }
                    else
                    {
                        this.textBoxPronunciation.Text = "No Pronuciation Data Pinin Trad " + "\r\n";
                    }

                    if (_unihan.HanyuPinin.ContainsKey(textBoxTargetWord.Text))
                    {
                        this.textBoxPronunciation.Text += "Simple:" + _unihan.HanyuPinin[textBoxTargetWord.Text] + "\r\n";
                    }
                    else
                    {
                        // This early return skips the variants step, so the variants box keeps
                        // whatever the last lookup left there.
                        this.textBoxPronunciation.Text += "No Pronuciation Data Pinin Simple";
                        return;
                    }

                    List<string> outData = _variants.GetData(textBoxTargetWord.Text, true, true, true, true, true, true);

                    if (outData.Count == 0)
                    {
                        this.textBoxVariants.Text = "No Variants Data";
                    }
                    else
                    {
                        this.textBoxVariants.Text = string.Empty;
                        foreach (string data in outData)
                        {
                            this.textBoxVariants.Text += data + "\r\n";
                        }
                    }
                }
                else if (curseleInputLang == this._langKorea)
                {

                    if (_unihan.Hangul.ContainsKey(textBoxTargetWord.Text))
                    {
                        this.textBoxPronunciation.Text = "Hangul: " + _unihan.Hangul[textBoxTargetWord.Text] + "\r\n";
                    }
                    else
                    {
                        this.textBoxPronunciation.Text = "No Pronuciation Data Korean Hangul" + "\r\n";
                    }

                    if (_unihan.Korean.ContainsKey(textBoxTargetWord.Text))
                    {
                        this.textBoxPronunciation.Text += "Korean: " + _unihan.Korean[textBoxTargetWord.Text];
                    }
                    else
                    {
                        this.textBoxPronunciation.Text += "No Pronuciation Data Korean Alphabet";
                    }

                    List<string> outData = _variants.GetData(textBoxTargetWord.Text, true, true, true, true, true, true);

                    if (outData.Count == 0)
                    {
                        this.textBoxVariants.Text = "No Variants Data";
                    }
                    else
                    {
                        this.textBoxVariants.Text = string.Empty;
                        foreach (string data in outData)
                        {
                            this.textBoxVariants.Text += data + "\r\n";
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception, such as a lookup on a dictionary that was never built, ends the
                // update quietly; lines already written to the boxes stay.
                string dbg = ex.Message;
            }
        }

        /// <summary>
        /// Speaks the whole target text synchronously, so the UI thread waits until speech ends.
        /// </summary>
        private void ButtonSpeach_Click(object sender, EventArgs e)
        {
            //https://docs.microsoft.com/ja-jp/dotnet/framework/reference-assemblies?view=netframework-4.8


            try
            {

                if (this.textBoxTargetWord.Text == string.Empty)
                {
                    return;
                }

                using (SpeechSynthesizer synthesizer = new SpeechSynthesizer())
                {

                    if (_curVoice == null)
                    {
                        // With no chosen voice, output goes to the default audio device with the
                        // synthesizer's default voice.
                        synthesizer.SetOutputToDefaultAudioDevice();
                    }
                    else
                    {

                        // Picks the voice by name from the stored VoiceInfo; a voice that can no
                        // longer be selected throws and is swallowed below, so nothing is spoken.
                        synthesizer.SelectVoice(_curVoice.Name);
                    }

                    synthesizer.Speak(this.textBoxTargetWord.Text);

                }
            }
            catch (Exception ex)
            {
                string dbg = ex.Message;
            }
        }

        private void PhoneticDictUserControl_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the variants label and box for every language except English and any unknown item,
        /// then re-runs the lookup for the current word.
        /// </summary>
        private void ComboBoxLangSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selectedItem = string.Empty;

            try
            {
                // SelectedItem can be null, and the cast needs a ComboBox sender; either failure
                // returns before anything changes.
                selectedItem = ((ComboBox)sender).SelectedItem.ToString();
            }
            catch (Exception ex)
            {
                string dbg = ex.Message;
                return;
            }
            

            if (selectedItem == this._langEnglish)
            {
                this.labelVariants.Visible = false;
                this.textBoxVariants.Visible = false;
            }
            else if (selectedItem == this._langSimpChinese)
            {
                this.labelVariants.Visible = true;
                this.textBoxVariants.Visible = true;
            }
            else if (selectedItem == this._langTradChinese)
            {
                this.labelVariants.Visible = true;
                this.textBoxVariants.Visible = true;
            }
            else if (selectedItem == this._langTotalChinese)
            {
                this.labelVariants.Visible = true;
                this.textBoxVariants.Visible = true;
            }
            else if (selectedItem == this._langKorea)
            {
                this.labelVariants.Visible = true;
                this.textBoxVariants.Visible = true;
            }
            else
            {
                this.labelVariants.Visible = false;
                this.textBoxVariants.Visible = false;
            }

            // Force to refresh pronunciation textbox.
            string targetWord = this.textBoxTargetWord.Text;
            // Setting the text to empty and then back fires TextChanged twice: first clearing both
            // boxes, then recomputing for the new language. When the word is already empty,
            // neither set changes the text, so no lookup runs.
            this.textBoxTargetWord.Text = string.Empty;
            this.textBoxTargetWord.Text = targetWord;

        }


        /// <summary>
        /// Returns the selected language text, or an empty string when nothing is selected or
        /// reading it fails; callers treat the empty string as matching no language.
        /// </summary>
        private string GetLangCombo()
        {

            string curseleInputLang = string.Empty;

            try
            {

                if (this.comboBoxLangSelect.SelectedItem == null)
                {
                    return string.Empty;
                }

                curseleInputLang = comboBoxLangSelect.SelectedItem.ToString();
            }
            catch (Exception ex)
            {
                string dbg = ex.Message;
                return string.Empty;
            }

            return curseleInputLang;

        }

        private void PhoneticDictUserControl_Load(object sender, EventArgs e)
        {

        }

        private void ButtonRuby_Click(object sender, EventArgs e)
        {

        }

        private void ButtonSetting_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps the chosen combo box text back to its VoiceInfo through _voices. A key not found
        /// leaves _curVoice unchanged, and nothing here sets it back to null.
        /// </summary>
        private void ComboBoxVoices_SelectedIndexChange(object sender, EventArgs e)
        {
            string selectedItem = string.Empty;

            try
            {
                selectedItem = ((ComboBox)sender).SelectedItem.ToString();

                if (_voices.ContainsKey(selectedItem))
                {
                    _curVoice = _voices[selectedItem];
                }
            }
            catch (Exception ex)
            {
                string dbg = ex.Message;
                return;
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release the child controls and handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the child controls and wires their events. The language combo box
        /// items here must match the _lang strings, and the variants label and box start hidden
        /// until a non-English language is chosen.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhoneticDictUserControl));
            this.textBoxTargetWord = new System.Windows.Forms.TextBox();
            this.labelTargetWord = new System.Windows.Forms.Label();
            this.textBoxPronunciation = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonGetPhonetic = new System.Windows.Forms.Button();
            this.buttonSpeech = new System.Windows.Forms.Button();
            this.comboBoxLangSelect = new System.Windows.Forms.ComboBox();
            this.textBoxVariants = new System.Windows.Forms.TextBox();
            this.labelVariants = new System.Windows.Forms.Label();
            this.comboBoxVoices = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // textBoxTargetWord
            // 
            this.textBoxTargetWord.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTargetWord.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxTargetWord.Location = new System.Drawing.Point(7, 137);
            this.textBoxTargetWord.Multiline = true;
            this.textBoxTargetWord.Name = "textBoxTargetWord";
            this.textBoxTargetWord.Size = new System.Drawing.Size(380, 59);
            this.textBoxTargetWord.TabIndex = 0;
            this.textBoxTargetWord.TextChanged += new System.EventHandler(this.TextBoxTargetWord_TextChanged);
            // 
            // labelTargetWord
            // 
            this.labelTargetWord.AutoSize = true;
            this.labelTargetWord.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTargetWord.Location = new System.Drawing.Point(3, 94);
            this.labelTargetWord.Name = "labelTargetWord";
            this.labelTargetWord.Size = new System.Drawing.Size(131, 24);
            this.labelTargetWord.TabIndex = 1;
            this.labelTargetWord.Text = "Target Word";
            // 
            // textBoxPronunciation
            // 
            this.textBoxPronunciation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxPronunciation.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxPronunciation.Location = new System.Drawing.Point(7, 404);
            this.textBoxPronunciation.Multiline = true;
            this.textBoxPronunciation.Name = "textBoxPronunciation";
            this.textBoxPronunciation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxPronunciation.Size = new System.Drawing.Size(380, 162);
            this.textBoxPronunciation.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 352);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(146, 24);
            this.label1.TabIndex = 3;
            this.label1.Text = "Pronunciation";
            // 
            // buttonGetPhonetic
            // 
            this.buttonGetPhonetic.FlatAppearance.BorderSize = 0;
            this.buttonGetPhonetic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGetPhonetic.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonGetPhonetic.Image = ((System.Drawing.Image)(resources.GetObject("buttonGetPhonetic.Image")));
            this.buttonGetPhonetic.Location = new System.Drawing.Point(140, 94);
            this.buttonGetPhonetic.Name = "buttonGetPhonetic";
            this.buttonGetPhonetic.Size = new System.Drawing.Size(48, 37);
            this.buttonGetPhonetic.TabIndex = 4;
            this.buttonGetPhonetic.UseVisualStyleBackColor = true;
            this.buttonGetPhonetic.Click += new System.EventHandler(this.ButtonGetPhonetic_Click);
            // 
            // buttonSpeech
            // 
            this.buttonSpeech.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSpeech.Location = new System.Drawing.Point(11, 220);
            this.buttonSpeech.Name = "buttonSpeech";
            this.buttonSpeech.Size = new System.Drawing.Size(234, 53);
            this.buttonSpeech.TabIndex = 5;
            this.buttonSpeech.Text = "Speech";
            this.buttonSpeech.UseVisualStyleBackColor = true;
            this.buttonSpeech.Click += new System.EventHandler(this.ButtonSpeach_Click);
            // 
            // comboBoxLangSelect
            // 
            this.comboBoxLangSelect.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxLangSelect.FormattingEnabled = true;
            this.comboBoxLangSelect.Items.AddRange(new object[] {
            "English",
            "Chinese - Simplified",
            "Chinese - Traditional",
            "Chinese - Total",
            "Korean"});
            this.comboBoxLangSelect.Location = new System.Drawing.Point(7, 26);
            this.comboBoxLangSelect.Name = "comboBoxLangSelect";
            this.comboBoxLangSelect.Size = new System.Drawing.Size(361, 32);
            this.comboBoxLangSelect.TabIndex = 7;
            this.comboBoxLangSelect.Text = "English";
            this.comboBoxLangSelect.SelectedIndexChanged += new System.EventHandler(this.ComboBoxLangSelect_SelectedIndexChanged);
            // 
            // textBoxVariants
            // 
            this.textBoxVariants.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxVariants.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxVariants.Location = new System.Drawing.Point(7, 641);
            this.textBoxVariants.Multiline = true;
            this.textBoxVariants.Name = "textBoxVariants";
            this.textBoxVariants.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxVariants.Size = new System.Drawing.Size(380, 189);
            this.textBoxVariants.TabIndex = 8;
            this.textBoxVariants.Visible = false;
            // 
            // labelVariants
            // 
            this.labelVariants.AutoSize = true;
            this.labelVariants.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelVariants.Location = new System.Drawing.Point(7, 596);
            this.labelVariants.Name = "labelVariants";
            this.labelVariants.Size = new System.Drawing.Size(91, 24);
            this.labelVariants.TabIndex = 9;
            this.labelVariants.Text = "Variants";
            this.labelVariants.Visible = false;
            // 
            // comboBoxVoices
            // 
            this.comboBoxVoices.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBoxVoices.FormattingEnabled = true;
            this.comboBoxVoices.Location = new System.Drawing.Point(7, 298);
            this.comboBoxVoices.Name = "comboBoxVoices";
            this.comboBoxVoices.Size = new System.Drawing.Size(361, 30);
            this.comboBoxVoices.TabIndex = 10;
            this.comboBoxVoices.SelectedIndexChanged += new System.EventHandler(this.ComboBoxVoices_SelectedIndexChange);
            // 
            // PhoneticDictUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxVoices);
            this.Controls.Add(this.labelVariants);
            this.Controls.Add(this.textBoxVariants);
            this.Controls.Add(this.comboBoxLangSelect);
            this.Controls.Add(this.buttonSpeech);
            this.Controls.Add(this.buttonGetPhonetic);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxPronunciation);
            this.Controls.Add(this.labelTargetWord);
            this.Controls.Add(this.textBoxTargetWord);
            this.Name = "PhoneticDictUserControl";
            this.Size = new System.Drawing.Size(390, 902);
            this.Load += new System.EventHandler(this.PhoneticDictUserControl_Load);
            this.MouseEnter += new System.EventHandler(this.PhoneticDictUserControl_MouseEnter);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }

        //https://docs.microsoft.com/en-us/dotnet/api/system.speech.synthesis.voiceinfo?view=netcore-3.1 
        public class Voice
        {
        /// <summary>
        /// Plain public fields with no checks; the control above keeps VoiceInfo objects in _voices
        /// rather than instances of this class.
        /// </summary>
        public string Name;
        public string Culture;
        public string Gender;

        /// <summary>
        /// Leaves Name, Culture and Gender null until a caller assigns them.
        /// </summary>
        public Voice()
        {
        }
    }

}
