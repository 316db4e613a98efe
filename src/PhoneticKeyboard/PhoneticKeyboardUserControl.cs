/*
 * Draws a grid of clickable phonetic keys on a WinForms user control and appends the output of the
 * pressed key to the text box above the grid. Choosing an entry in the combo box runs
 * SelectLanguageType, which swaps the keyChars array and writes row, column and key-size values
 * into the shared _keyBoardSetting. SelectKeyboardType then reads those values and rebuilds
 * keyShapes, so keyShapes[i] is the outline of the key whose labels and output live in
 * keyChars[i]. Painting re-reads the cursor position on every repaint, and the mouse handlers set
 * Clicked flags and call Invalidate. The Alt toggle sets actionOn, which picks both the
 * highlighted label layer and the output.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using static PhoneticKeyboard.KeyChar;

namespace PhoneticKeyboard
{
    public partial class PhoneticKeyboardUserControl : UserControl
    {
        /// <summary>
        /// Returns the window handle passed to the constructor, or 0 when none was given.
        /// </summary>
        public int ParenHwnd
        {
            get { return _parentHwnd; }
        }

        /// <summary>
        /// Cursor position in client coordinates, refreshed at the start of every paint so the
        /// hover highlight follows the latest mouse move.
        /// </summary>
        private System.Drawing.Point _mousePoint;
        // 描画関係
        private Font[] _keyDrawFont;

        /// <summary>
        /// Top-left corner of the key grid. The constructor places it right of the Alt toggle and
        /// below the combo box, and every shape rebuild starts from it.
        /// </summary>
        private PointF _keyMapDrawStartPoint;
        /// <summary>
        /// The label layer currently active: AltPressed while the Alt toggle is checked,
        /// nonePressAdditional after it is unchecked.
        /// </summary>
        private ActionKey actionOn;

        // ユーザー設定データ群
        private KeyBoardSetting _keyBoardSetting = new KeyBoardSetting();

        // 配列要素とキーtipsの関係性
        KeyChar[] keyChars;

        // 位置座標関係
        KeyShape[] keyShapes;
        //
        private Color _chkBackDefault;
        /// <summary>
        /// Handle received at construction; 0 when the control is built without one.
        /// </summary>
        private int _parentHwnd = 0;

        /// <summary>
        /// The setting objects are filled in before the combo box selection is set, because setting
        /// SelectedItem raises SelectedIndexChanged, which rebuilds keyChars and keyShapes from
        /// _keyBoardSetting right away.
        /// </summary>
        public PhoneticKeyboardUserControl(int parentWindowsHandle = 0)
        {
            //
            InitializeComponent();
            // Every font size and key position below scales with this factor; with 1.5 the Arial
            // key font becomes 25 × 1.5 = 37.5 pixels.
            _keyBoardSetting.Magnification = 1.5f;

            // Ten slots, of which only indexes 0 to 2 are filled, and DrawKeys uses only index 1.
            _keyDrawFont = new Font[10];
            _keyDrawFont[0] = new Font("MS UI Gothic", 20.0f * _keyBoardSetting.Magnification, FontStyle.Bold, GraphicsUnit.Pixel);
            _keyDrawFont[1] = new Font("Arial", 25.0f * _keyBoardSetting.Magnification, FontStyle.Regular, GraphicsUnit.Pixel);
            _keyDrawFont[2] = new Font("Lucida Sans Unicode", 25.0f * _keyBoardSetting.Magnification, FontStyle.Regular, GraphicsUnit.Pixel);
            //
            _keyMapDrawStartPoint.X = comboBoxPhoneSelect.Left + checkBox1.Left + checkBox1.Width;
            // With the designer sizes the grid starts at X = 5 + 18 + 93 = 116 and Y = 5 + 48 + 15
            // = 68, so it clears the Alt toggle and sits 15 pixels below the combo box.
            _keyMapDrawStartPoint.Y = comboBoxPhoneSelect.Top + comboBoxPhoneSelect.Height + 15;

            // キーの座標位置登録
            keyShapes = KeyShapeFactory.CreateRoundRectKeys(_keyBoardSetting.KeyRowNum, _keyBoardSetting.KeyColNum,
                                                            _keyMapDrawStartPoint.X, _keyMapDrawStartPoint.Y, _keyBoardSetting.Magnification, true);
            //キー文字を作る
            keyChars = KeyCharFactory.CreateEnglish_10(_keyBoardSetting.Magnification);
            //
            comboBoxPhoneSelect.SelectedItem = "English";
            //
            _chkBackDefault = checkBox1.BackColor;
            //
            groupBoxDebugData.Visible = false;
            //
            _parentHwnd = parentWindowsHandle;
        }

        /// <summary>
        /// Sets a fixed light gray background (RGB 230, 230, 230) for hosts that want one.
        /// </summary>
        public void BackGroundColor()
        {
            this.BackColor = Color.FromArgb(230, 230, 230);
        }

        /// <summary>
        /// Repaints run after each Invalidate from the mouse and checkbox handlers. The cursor is
        /// read here, not passed in, so the highlight matches where the pointer is at paint time.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // 現在のマウスポインタ位置座標取得
            _mousePoint = this.PointToClient(Cursor.Position);
            //描画
            DrawKeys(e);
        }

        /// <summary>
        /// For each visible key this fills the key region with a hover or gradient brush, then
        /// draws two labels offset from the key center: the Alt-layer surface and the plain-layer
        /// surface.
        /// </summary>
        private void DrawKeys(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            PointF centerPos;
            PointF adjustPos;

            // An empty layout draws nothing and skips creating the brushes.
            if (keyChars.Length == 0) return;
            
            // ブラシ準備(1つで済ませる)
            var bKeytop = new SolidBrush(Color.Black);
            // The active layer's label is drawn with the white brush and the inactive one with the
            // gray brush, so the user can see which character a press will produce.
            var bCharTop = new SolidBrush(Color.White);
            var bCharBack = new SolidBrush(Color.Gray);

            // キーボード配列を描く
            int keyNum = _keyBoardSetting.KeyRowNum * _keyBoardSetting.KeyColNum;
            // The loop runs over rows × columns, but a layout may supply fewer KeyChar entries
            // than grid cells. The break below stops at the end of keyChars, leaving the remaining
            // cells undrawn.
            for (int cnt = 0; cnt < keyNum; cnt++)
            {
                // ユーザー設定で表示を切り替えられるKeyCharの領域
                if (cnt >= keyChars.Length)
                {
                    break;
                }
                // Hidden keys keep their grid cell but get neither fill nor labels.
                if (keyChars[cnt].Visibility == true)
                {
                    System.Drawing.Region re = keyShapes[cnt].KeyRegion;
                    // キーの中央に文字を描く (キーのサイズによっては意味ない文字を描いているが、余った所に送られるので良しとする)
                    centerPos = keyShapes[cnt].Center;
                    // Each layer has its own offset from the key center, so the Alt label and the
                    // plain label land in different corners of the same key.
                    adjustPos = keyChars[cnt].GetOffsetFromCenter(ActionKey.AltPressed);
                    var innerPos = keyChars[cnt].GetOffsetFromCenter(ActionKey.nonePressAdditional);

                    PointF alt = new PointF(centerPos.X + adjustPos.X, centerPos.Y + adjustPos.Y);
                    PointF none = new PointF(centerPos.X + innerPos.X, centerPos.Y + innerPos.Y);

                    // Only the key under the pointer gets a flat translucent fill. All other keys
                    // get the gradient.
                    if (re.IsVisible(_mousePoint))
                    {
                        // A key pressed and still under the pointer is shown green (alpha 150).
                        // Once MouseUp or a move within the key clears Clicked, it turns back to
                        // the hover blue (alpha 180).
                        if (keyChars[cnt].Clicked)
                        {
                            bKeytop.Color = Color.FromArgb(150, 0, 220, 0);
                            e.Graphics.FillRegion(bKeytop, re);
                        }
                        else
                        {
                            bKeytop.Color = Color.FromArgb(180, 0, 0, 255);
                            e.Graphics.FillRegion(bKeytop, re);
                        }

                    }
                    else
                    {
                        // The brush spans GradationRect and runs vertically from blue 245 down to
                        // blue 180. A new brush is made for each key because each key has its own
                        // rectangle, and it is disposed right after the fill.
                        System.Drawing.Drawing2D.LinearGradientBrush lgb1 = new System.Drawing.Drawing2D.LinearGradientBrush(keyShapes[cnt].GradationRect,
                            Color.FromArgb(255, 0, 0, 245), Color.FromArgb(255, 0, 0, 180), LinearGradientMode.Vertical);
                        e.Graphics.FillRegion(lgb1, re);
                        lgb1.Dispose();
                    }

                    // Alt状態に応じた文字
                    if (actionOn == ActionKey.nonePressAdditional)
                    {
                        // Alt off: the Alt label is drawn gray and the plain label white.
                        e.Graphics.DrawString(keyChars[cnt].GetSurface(ActionKey.AltPressed), _keyDrawFont[1], bCharBack, alt);
                        e.Graphics.DrawString(keyChars[cnt].GetSurface(ActionKey.nonePressAdditional), _keyDrawFont[1], bCharTop, none);
                    }
                    else if (actionOn == ActionKey.AltPressed)
                    {
                        // Alt on: the colors are swapped, so the Alt label is white and the plain
                        // label gray.
                        e.Graphics.DrawString(keyChars[cnt].GetSurface(ActionKey.AltPressed), _keyDrawFont[1], bCharTop, alt);
                        e.Graphics.DrawString(keyChars[cnt].GetSurface(ActionKey.nonePressAdditional), _keyDrawFont[1], bCharBack, none);
                    }
                    else
                    {
                        // Any other actionOn value draws both layers white.
                        e.Graphics.DrawString(keyChars[cnt].GetSurface(ActionKey.AltPressed), _keyDrawFont[1], bCharTop, alt);
                        e.Graphics.DrawString(keyChars[cnt].GetSurface(ActionKey.nonePressAdditional), _keyDrawFont[1], bCharTop, none);
                    }
                }
            }
            // The three shared brushes are released only after every key is drawn, because the
            // loop reuses them by changing bKeytop.Color.
            bKeytop.Dispose();
            bCharTop.Dispose();
            bCharBack.Dispose();
        }

        /// <summary>
        /// Switches the active layer, tints the toggle sky blue while it is checked, and restores
        /// the background color saved in the constructor when it is unchecked.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                actionOn = ActionKey.AltPressed;
                checkBox1.BackColor = Color.LightSkyBlue;
                labelCheckbox.Text = "true";
            }
            else if (checkBox1.Checked == false)
            {
                actionOn = ActionKey.nonePressAdditional;
                checkBox1.BackColor = _chkBackDefault;
                labelCheckbox.Text = "false";
            }
            // Update repaints the toggle at once. Invalidate queues a repaint of the key grid so
            // the white and gray labels swap.
            checkBox1.Update();
            this.Invalidate();
        }

        // ヒットしたキーのキーChar群に対し、クリックフラグを立てる メソッド
        private string DiscriminationHitKeyRegion(System.Drawing.Point pointTmp)
        {
            // Stays empty when no key contains the point, so the caller appends nothing.
            string outString = string.Empty;
            int keyNum = _keyBoardSetting.KeyRowNum * _keyBoardSetting.KeyColNum;

            // Every key is visited and every flag rewritten, so after the call only keys under the
            // point are marked Clicked. If regions overlap, the output of the highest index wins
            // because later hits overwrite outString.
            for (int i = 0; i < keyNum; i++)
            {
                if (keyShapes[i].KeyRegion.IsVisible(pointTmp))
                {
                    keyChars[i].Clicked = true;
                    // The output depends on actionOn, so the same key yields the Alt-layer or the
                    // plain-layer character depending on the toggle.
                    outString = keyChars[i].GetOutput(actionOn);
                }
                else
                {
                    keyChars[i].Clicked = false;
                }
            }
            return outString;
        }
        // ヒットしているキーのキーChar群に対し、クリックフラグをOFFにする メソッド
        private void DiscriminationUnHitKeyRegion(System.Drawing.Point pointTmp)
        {
            // Unlike the hit test, this clears flags only on keys under the point, so a key keeps
            // its Clicked flag until the pointer moves over it again or is released over it.
            int keyNum = _keyBoardSetting.KeyRowNum * _keyBoardSetting.KeyColNum;

            for (int i = 0; i < keyNum; i++)
            {
                if (keyShapes[i].KeyRegion.IsVisible(pointTmp))
                {
                    keyChars[i].Clicked = false;
                }
            }
        }

        /// <summary>
        /// Moving within a pressed key clears its green state. Invalidate is needed every move
        /// because OnPaint recomputes the hover highlight from the cursor.
        /// </summary>
        private void PhoneticKeyboardUserControl_MouseMove(object sender, MouseEventArgs e)
        {
            System.Drawing.Point mousePosition = this.PointToClient(Cursor.Position);
            // Writes into the debug group, which the constructor hides, so this only shows when
            // that group is made visible.
            labelMousePose.Text = "X:" + mousePosition.X.ToString() + ",Y:" + mousePosition.Y.ToString();

            DiscriminationUnHitKeyRegion(mousePosition);
            this.Invalidate();
            labelMousePose.Update();
        }

        /// <summary>
        /// Repeats the hit test to set the Clicked flags again; its output is discarded here, since
        /// MouseDown already appended text.
        /// </summary>
        private void PhoneticKeyboardUserControl_MouseClick(object sender, MouseEventArgs e)
        {
            System.Drawing.Point mousePosition = this.PointToClient(Cursor.Position);
            DiscriminationHitKeyRegion(mousePosition);

            string text = string.Empty;
            // Each button is matched by exact equality, so a value made of several combined
            // buttons leaves the label empty.
            if (e.Button == MouseButtons.Left)
            {
                text = "マウスの左ボタン ";
            }
            if (e.Button == MouseButtons.Right)
            {
                text = "マウスの右ボタン ";
            }
            if (e.Button == MouseButtons.Middle)
            {
                text = "マウスの中央ボタン ";
            }
            if (e.Button == MouseButtons.XButton1)
            {
                text = "マウスのXBUTTON1 ";
            }
            if (e.Button == MouseButtons.XButton2)
            {
                text = "マウスのXBUTTON2 ";
            }
            labelPushButton.Text = text;
            this.Invalidate();
        }

        /// <summary>
        /// Releasing the button over a key drops its Clicked flag so it goes back to the hover
        /// color on the next paint.
        /// </summary>
        private void PhoneticKeyboardUserControl_MouseUp(object sender, MouseEventArgs e)
        {
            System.Drawing.Point mousePosition = this.PointToClient(Cursor.Position);
            DiscriminationUnHitKeyRegion(mousePosition);
            this.Invalidate();
        }

        /// <summary>
        /// Any mouse button down over a key types its output. For example, with text "ab", the
        /// caret at 2 and output "c", the box becomes "abc" with the caret at 3.
        /// </summary>
        private void PhoneticKeyboardUserControl_MouseDown(object sender, MouseEventArgs e)
        {
            System.Drawing.Point mousePosition = this.PointToClient(Cursor.Position);
            string outStr = DiscriminationHitKeyRegion(mousePosition);
            try
            {
                // The caret position is saved first, because assigning Text to a TextBox moves the
                // caret to the start.
                var linewrite = textBoxLineWrite.SelectionStart;
                labelString.Text = outStr;
                // The output is always appended at the end of the text, whatever the caret
                // position.
                textBoxLineWrite.Text += outStr;
                textBoxLineWrite.SelectionStart = linewrite + outStr.Length;
            }
            catch (Exception ex)
            {
                // Any exception from updating the text box is caught here, so the grid still
                // repaints below.
                var cht = ex.Message;
            }
            this.Invalidate();
        }

        /// <summary>
        /// The chosen font applies only to the text box. Key labels keep using _keyDrawFont.
        /// </summary>
        private void ButtonSelectFont_Click(object sender, EventArgs e)
        {
            if (fontDialogInput.ShowDialog() == DialogResult.OK)
            {
                textBoxLineWrite.Font = fontDialogInput.Font;
            }
        }

        /// <summary>
        /// The order matters: SelectLanguageType writes the row count, column count and key size
        /// that SelectKeyboardType reads to build matching shapes.
        /// </summary>
        private void ComboBoxPhoneSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectLanguageType((string)comboBoxPhoneSelect.SelectedItem);
            SelectKeyboardType(_keyBoardSetting);

            this.Invalidate();

        }
        /// <summary>
        /// The selected layout name picks a KeyChar set and grid size. Layouts that need a fixed
        /// key size set both DoSet flags with Width and Height; all others get automatic sizing.
        /// </summary>
        private void SelectLanguageType(string languageType)
        {
            // Both flags are cleared first so that a key size set by the previous layout (for
            // example Bopomofo's 72 × 60) does not carry over to one that sets none.
            _keyBoardSetting.DoSetWidth = false;
            _keyBoardSetting.DoSetHeight = false;
            switch (languageType)
            {
                // English keeps the current column count. With 10 or 12 columns it loads the
                // matching set in 4 rows; with any other count keyChars and the row count stay as
                // they were.
                case "English":
                    if (_keyBoardSetting.KeyColNum == 10)
                    {

                        keyChars = KeyCharFactory.CreateEnglish_10(_keyBoardSetting.Magnification);
                        _keyBoardSetting.KeyRowNum = 4;
                    }
                    else if (_keyBoardSetting.KeyColNum == 12)
                    {
                        keyChars = KeyCharFactory.CreateEnglish_12(_keyBoardSetting.Magnification);
                        _keyBoardSetting.KeyRowNum = 4;
                    }
                    break;
                case "Italian":
                    // Italian always forces 10 columns, replacing a user choice of 12.
                    _keyBoardSetting.KeyColNum = 10;
                    keyChars = KeyCharFactory.CreateItalian_10(_keyBoardSetting.Magnification);
                    _keyBoardSetting.KeyRowNum = 4;
                    break;
                case "Pinyin-Tone":
                    if (_keyBoardSetting.KeyColNum == 10)
                    {
                        keyChars = KeyCharFactory.CreatePinyinTone_10(_keyBoardSetting.Magnification);
                        _keyBoardSetting.KeyRowNum = 4;
                    }
                    else if (_keyBoardSetting.KeyColNum == 12)
                    {
                        keyChars = KeyCharFactory.CreatePinyinTone_12(_keyBoardSetting.Magnification);
                        _keyBoardSetting.KeyRowNum = 4;
                    }
                    break;
                case "Pinyin-IPA":
                    if (_keyBoardSetting.KeyColNum == 10)
                    {
                        keyChars = KeyCharFactory.CreatePinyinIPA_10(_keyBoardSetting.Magnification);
                        // Pinyin-IPA needs a fifth row: with 10 columns that is 5 × 10 = 50 grid
                        // cells.
                        _keyBoardSetting.KeyRowNum = 5;
                    }
                    else if (_keyBoardSetting.KeyColNum == 12)
                    {
                        keyChars = KeyCharFactory.CreatePinyinIPA_12(_keyBoardSetting.Magnification);
                        _keyBoardSetting.KeyRowNum = 5;
                    }
                    break;
                case "Russian":
                    // Russian, Bopomofo, Bopomofo-Pinyin and Spanish first build a 12-key base
                    // set, then rewrite it for their alphabet, so they always use 12 columns.
                    _keyBoardSetting.KeyColNum = 12;
                    // キー基準データを12キーとして生成する
                    var russianKey = KeyCharFactory.CreateFundamentalKeys_12(_keyBoardSetting.Magnification);
                    // 基準データを元に、ロシア語用に作りかえる）
                    keyChars = KeyCharFactory.Create_RussianKey(russianKey);
                    _keyBoardSetting.KeyRowNum = 4;
                    break;
                case "Bopomofo":
                    _keyBoardSetting.KeyColNum = 12;
                    // キー基準データを12キーとして生成する
                    var ckeyChar = KeyCharFactory.CreateFundamentalKeys_12(_keyBoardSetting.Magnification);
                    // 基準データを元に、注音符号用に作りかえる）
                    keyChars = KeyCharFactory.Create_BopomofoKey(ckeyChar);
                    // Both flags must be true; SelectKeyboardType uses the explicit 72 × 60 size
                    // only when both are set.
                    _keyBoardSetting.DoSetWidth = true;
                    _keyBoardSetting.DoSetHeight = true;
                    _keyBoardSetting.Width = 72;
                    _keyBoardSetting.Height = 60;
                    _keyBoardSetting.KeyRowNum = 4;
                    break;
                case "Bopomofo-Pinyin":
                    _keyBoardSetting.KeyColNum = 12;
                    // キー基準データを12キーとして生成する
                    var chineseKey = KeyCharFactory.CreateFundamentalKeys_12(_keyBoardSetting.Magnification);
                    // 基準データを元に、注音符号-ピンイン用に作りかえる）
                    keyChars = KeyCharFactory.Create_BopomofoPinyinKey(chineseKey);
                    _keyBoardSetting.DoSetWidth = true;
                    _keyBoardSetting.DoSetHeight = true;
                    _keyBoardSetting.Width = 72;
                    _keyBoardSetting.Height = 60;
                    _keyBoardSetting.KeyRowNum = 4;
                    break;
                case "Spanish":
                    _keyBoardSetting.KeyColNum = 12;
                    // キー基準データを12キーとして生成する
                    var spanishKey = KeyCharFactory.CreateFundamentalKeys_12(_keyBoardSetting.Magnification);
                    // 基準データを元に、スペイン語用に作りかえる）
                    keyChars = KeyCharFactory.Create_SpanishKey(spanishKey);
                    _keyBoardSetting.KeyRowNum = 4;
                    break;
                case "Korian":
                    _keyBoardSetting.KeyColNum = 10;
                    // キー基準データを10キーとして生成する
                    var koreanKey = KeyCharFactory.CreateFundamentalKeys_10(_keyBoardSetting.Magnification);
                    // 基準データを元に、韓国語用に作りかえる）
                    keyChars = KeyCharFactory.Create_KoreanKey(koreanKey);
                    _keyBoardSetting.DoSetWidth = true;
                    _keyBoardSetting.DoSetHeight = true;
                    _keyBoardSetting.Width = 100;
                    _keyBoardSetting.Height = 60;
                    _keyBoardSetting.KeyRowNum = 4;

                    break;
                case "IPA-PULMONIC":
                    _keyBoardSetting.KeyColNum = 12;
                    // キー基準データを12キーとして生成する
                    var ipaBasePlus = KeyCharFactory.CreateFundamentalKeys_12_plus(_keyBoardSetting.Magnification);
                    // 基準データを元に、IPA Pulmonic用に作りかえる）
                    keyChars = KeyCharFactory.Crearte_IpaPulmonic(ipaBasePlus);
                    _keyBoardSetting.DoSetWidth = true;
                    _keyBoardSetting.DoSetHeight = true;
                    _keyBoardSetting.Width = 60;
                    _keyBoardSetting.Height = 35;

                    // 12 columns × 8 rows gives 96 cells, with keys shrunk to 60 × 35 so the grid
                    // stays a workable size.
                    _keyBoardSetting.KeyRowNum = 8;
                    break;
                case "IPA-VOWELS":
                    _keyBoardSetting.KeyColNum = 12;
                    // キー基準データを12キーとして生成する
                    var ipaBasePlus1 = KeyCharFactory.CreateFundamentalKeys_12_plus(_keyBoardSetting.Magnification);
                    // 基準データを元に、IPA Vowels用に作りかえる）
                    keyChars = KeyCharFactory.Crearte_IpaVowels(ipaBasePlus1);
                    _keyBoardSetting.DoSetWidth = true;
                    _keyBoardSetting.DoSetHeight = true;
                    _keyBoardSetting.Width = 60;
                    _keyBoardSetting.Height = 35;
                    // Vowels use the same 60 × 35 key size in 7 rows, giving 84 cells.
                    _keyBoardSetting.KeyRowNum = 7;
                    break;
                case "IPA-NONPULMONIC":
                    _keyBoardSetting.KeyColNum = 10;
                    // キー基準データを10キーとして生成する
                    var ipaKeyBaseNon = KeyCharFactory.CreateFundamentalKeys_10_plus(_keyBoardSetting.Magnification);
                    keyChars = KeyCharFactory.Crearte_IpaNon_Pulmonic(ipaKeyBaseNon);
                    // Non-pulmonic uses the 10-column extended base in 5 rows with automatic key
                    // size.
                    _keyBoardSetting.KeyRowNum = 5;
                    break;
                case "IPA-DIACLITICS":
                    _keyBoardSetting.KeyColNum = 12;
                    var ipaKeyBaseDiac = KeyCharFactory.CreateFundamentalKeys_12(_keyBoardSetting.Magnification);
                    keyChars = KeyCharFactory.Create_IpaDiacritics(ipaKeyBaseDiac);
                    // Diacritics fit in 3 rows of 12, giving 36 cells.
                    _keyBoardSetting.KeyRowNum = 3;
                    break;
                case "IPA-OTHER":
                    _keyBoardSetting.KeyColNum = 12;
                    var ipaKeyBaseOth = KeyCharFactory.CreateFundamentalKeys_12(_keyBoardSetting.Magnification);
                    keyChars = KeyCharFactory.Create_IpaOther(ipaKeyBaseOth);
                    _keyBoardSetting.KeyRowNum = 4;
                    break;

                // An unknown name changes nothing but the two DoSet flags, so the previous keys
                // and grid stay in place.
                default:
                    break;
            }
            return;
        }

        /// <summary>
        /// Rebuilds keyShapes in the configured shape and then re-applies label offsets to every
        /// KeyChar. It must run after SelectLanguageType, because keyChars may be a new array
        /// there, and a new array has not had these offsets applied yet.
        /// </summary>
        private void SelectKeyboardType(KeyBoardSetting setting)
        {
            switch (setting.KeyShapeType)
            {
                case ShapeType.RoundRect:
                    // The explicit Width and Height overload is used only when both flags are set;
                    // otherwise the factory sizes the keys itself.
                    if (setting.DoSetHeight == true && setting.DoSetWidth == true)
                    {
                        keyShapes = KeyShapeFactory.CreateRoundRectKeys(setting.KeyRowNum, setting.KeyColNum,
                            _keyMapDrawStartPoint.X, _keyMapDrawStartPoint.Y, setting.Magnification, setting.KeyBoardTypeShape, setting.Width, setting.Height);
                    }
                    else
                    {
                        keyShapes = KeyShapeFactory.CreateRoundRectKeys(setting.KeyRowNum, setting.KeyColNum,
                            _keyMapDrawStartPoint.X, _keyMapDrawStartPoint.Y, setting.Magnification, setting.KeyBoardTypeShape);
                    }
                    for ( int i = 0; i < keyChars.Length; i++)
                    {
                        // The same label offsets are applied to every key, scaled by
                        // Magnification. Round and hexagonal keys share the values 2, 2, -3, -3.
                        keyChars[i].SetShowOffsetPosAdjust(2, 2, -3, -3, 0, 0, setting.Magnification);
                    }
 
                    break;
                case ShapeType.Hexagonal:
                    if (setting.DoSetHeight == true && setting.DoSetWidth == true)
                    {
                        keyShapes = KeyShapeFactory.CreateHexagonalKeys(setting.KeyRowNum, setting.KeyColNum,
                            _keyMapDrawStartPoint.X, _keyMapDrawStartPoint.Y, setting.Magnification, setting.KeyBoardTypeShape, setting.Width, setting.Height);
                    }
                    else
                    {
                        keyShapes = KeyShapeFactory.CreateHexagonalKeys(setting.KeyRowNum, setting.KeyColNum,
                            _keyMapDrawStartPoint.X, _keyMapDrawStartPoint.Y, setting.Magnification, setting.KeyBoardTypeShape);
                    }
                    for (int i = 0; i < keyChars.Length; i++)
                    {
                        keyChars[i].SetShowOffsetPosAdjust(2, 2, -3, -3, 0, 0, setting.Magnification);
                    }
 
                    break;
                case ShapeType.Ellipse:
                    if (setting.DoSetHeight == true && setting.DoSetWidth == true)
                    {
                        keyShapes = KeyShapeFactory.CreateEllipseKeys(setting.KeyRowNum, setting.KeyColNum,
                            _keyMapDrawStartPoint.X, _keyMapDrawStartPoint.Y, setting.Magnification, setting.KeyBoardTypeShape, setting.Width, setting.Height);
                    }
                    else
                    {
                        keyShapes = KeyShapeFactory.CreateEllipseKeys(setting.KeyRowNum, setting.KeyColNum,
                            _keyMapDrawStartPoint.X, _keyMapDrawStartPoint.Y, setting.Magnification, setting.KeyBoardTypeShape);
                    }
                    for (int i = 0; i < keyChars.Length; i++)
                    {
                        // Ellipse keys use zero for the first two offsets and -4 for the next two,
                        // unlike the values used for the other two shapes.
                        keyChars[i].SetShowOffsetPosAdjust(00, 00, -4, -4, 0, 0, setting.Magnification);
                    }

                    break;
            }
        }

        /// <summary>
        /// The dialog gets the shared settings object, and only on OK is the layout rebuilt from
        /// it. Cancel leaves the grid, shapes and fonts unchanged.
        /// </summary>
        private void ButtonSetting_Click(object sender, EventArgs e)
        {
            var keyboardForm = new PhoneteicKeyboard_SettingForm(_keyBoardSetting);
            if (keyboardForm.ShowDialog() == DialogResult.OK)
            {
                // Rebuilding the layout for the current combo entry picks up changed column
                // counts, shape type or magnification.
                SelectLanguageType((string)comboBoxPhoneSelect.SelectedItem);
                SelectKeyboardType(_keyBoardSetting);
                // The fonts are rebuilt because their pixel sizes were fixed at creation; with
                // magnification 2 the key font becomes 25 × 2 = 50 pixels.
                _keyDrawFont[0] = new Font("MS UI Gothic", 20.0f * _keyBoardSetting.Magnification, FontStyle.Bold, GraphicsUnit.Pixel);
                _keyDrawFont[1] = new Font("Arial", 25.0f * _keyBoardSetting.Magnification, FontStyle.Regular, GraphicsUnit.Pixel);
                _keyDrawFont[2] = new Font("Lucida Sans Unicode", 25.0f * _keyBoardSetting.Magnification, FontStyle.Regular, GraphicsUnit.Pixel);
                this.Invalidate();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on explicit disposal, then lets the
            // base class release the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
