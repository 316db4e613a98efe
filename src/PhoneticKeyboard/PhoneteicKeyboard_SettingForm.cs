/*
 * Edits a KeyBoardSetting through a dialog. The constructor loads the setting's key shape,
 * magnification percent, column count and layout type into the controls. Each control's change
 * handler then writes its value straight back into that same object. Changes therefore reach the
 * passed setting as they are made, whether the dialog closes with Apply or Cancel, since those
 * buttons only set DialogResult.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;

namespace PhoneticKeyboard
{
    public partial class PhoneteicKeyboard_SettingForm : Form
    {
        private int _parentHwnd;
        private KeyBoardSetting _keyBoardSetting;
        public int ParenHwnd
        {
            get { return _parentHwnd; }
        }
        public PhoneteicKeyboard_SettingForm()
        {
            InitializeComponent();
        }

        public PhoneteicKeyboard_SettingForm(KeyBoardSetting keyBoardSetting)
        {
            InitializeComponent();
            // Must be assigned before any control is set below, because setting Checked, Value or
            // SelectedIndex raises the handlers, which write into this object.
            this._keyBoardSetting = keyBoardSetting;
            switch (_keyBoardSetting.KeyShapeType)
            {
                case ShapeType.RoundRect:
                    this.radioButton_KeyShapeRoundRect.Checked = true;
                    break;
                case ShapeType.Hexagonal:
                    this.radioButton_KeyShapeHex.Checked = true;
                    break;
                case ShapeType.Ellipse:
                    this.radioButton_KeyShapeEllipse.Checked = true;
                    break;
            }
            // The up-down control accepts only 10 to 300 (set in InitializeComponent), so a
            // percent outside that range makes this assignment throw. A value equal to the default
            // 100 raises no ValueChanged.
            this.numericUpDown_KeyBoardMagnification.Value = (decimal)_keyBoardSetting.GetPercentFromMagnification();
            // Only 10 selects the first item. Any other column count, such as 8, shows as "12",
            // and the combo handler then stores 12 back into the setting.
            if (_keyBoardSetting.KeyColNum == 10)
            {
                comboBox_KeyCol.SelectedIndex = 0;
            }
            else
            {
                comboBox_KeyCol.SelectedIndex = 1;
            }

            if (_keyBoardSetting.KeyBoardTypeShape)
            {
                this.radioButton_KeyboardType.Checked = true;
            }
            else
            {
                radioButton_TableType.Checked = true;
            }
        }


        private void radioButton_KeyShapeRoundRect_CheckedChanged(object sender, EventArgs e)
        {
            _keyBoardSetting.KeyShapeType = ShapeType.RoundRect;
        }

        private void radioButton_KeyShapeHex_CheckedChanged(object sender, EventArgs e)
        {
            _keyBoardSetting.KeyShapeType = ShapeType.Hexagonal;
        }

        private void radioButton_KeyShapeEllipse_CheckedChanged(object sender, EventArgs e)
        {
            _keyBoardSetting.KeyShapeType = ShapeType.Ellipse;
        }

        private void numericUpDown_KeyBoardMagnification_ValueChanged(object sender, EventArgs e)
        {
            _keyBoardSetting.SetMagnificationFromPercent((int)numericUpDown_KeyBoardMagnification.Value);
        }

        private void comboBox_KeyCol_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected; that, like any unlisted text, falls
            // through to 10.
            if ((string) comboBox_KeyCol.SelectedItem == "10")
            {
                _keyBoardSetting.KeyColNum = 10;
            }
            else if ((string) comboBox_KeyCol.SelectedItem == "12")
            {
                _keyBoardSetting.KeyColNum = 12;
            }
            else 
            {
                _keyBoardSetting.KeyColNum = 10;
            }
        }

        private void radioButton_KeyboardType_CheckedChanged(object sender, EventArgs e)
        {
            _keyBoardSetting.KeyBoardTypeShape = true;
        }

        private void radioButton_TableType_CheckedChanged(object sender, EventArgs e)
        {
            _keyBoardSetting.KeyBoardTypeShape = false;
        }
        
    }
}
