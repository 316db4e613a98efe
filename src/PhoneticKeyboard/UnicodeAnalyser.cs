/*
 * Splits a string into text elements with StringInfo and wraps each one as a UnitChar. Each
 * UnitChar carries the element, its UTF-16 code units, and a type: a single unit, a surrogate
 * pair, or any other multi-unit sequence. UnitChar.GetShowString then formats an element with its
 * code units in hex for display.
 */
using System;
using System.Collections.Generic;

namespace PhoneticKeyboard
{
    public static class UnicodeAnalyser
    {
        /// <summary>
        /// 文字列をUnicode解析してUnitChar型に変換して返却
        /// </summary>
        public static List<UnitChar> Analyse(string orignalState)
        {
            List<UnitChar> result = new List<UnitChar>();
            // Null or empty input returns null rather than an empty list, so callers must check
            // for null before iterating.
            if (orignalState == null) { return null; }
            if (orignalState == string.Empty) { return null; }
            try
            {
                var teEnum = System.Globalization.StringInfo.GetTextElementEnumerator(orignalState);
                teEnum.Reset();

                while (teEnum.MoveNext())
                {
                    string te = teEnum.GetTextElement();
                    var separatedUnicodeList = new List<int>();
                    UnicodeType type = UnicodeType.Code;

                    // Classification by length. Example: "a" stays Code, a two-unit emoji is
                    // SurrogatePair, and "e" followed by a combining accent, or an emoji with a
                    // modifier (four units), is CombiningCharacter.
                    if (1 < te.Length)
                    {
                        if (te.Length == 2 && char.IsSurrogatePair(te, 0))
                        {
                            type = UnicodeType.SurrogatePair;
                        }
                        else
                        {
                            type = UnicodeType.CombiningCharacter;
                        }
                    }
                    for (int index = 0; index < te.Length; index++)
                    {
                        // Each char is stored as an int code unit, so a surrogate pair yields two
                        // values, not the combined code point.
                        separatedUnicodeList.Add(te[index]);
                    }

                    result.Add(new UnitChar(te, separatedUnicodeList, type));
                }
            }
            catch (System.Exception e)
            {
                // The exception is not rethrown; the list returned holds the elements gathered
                // before the failure.
                e.ToString();
            }

            return result;
        }
    }

    /// <summary>
    /// 文字の正体を解析して保持するクラス
    /// </summary>
    public class UnitChar
    {
        private string _singleUnitChar;
        private List<int> _separetedChars;
        private UnicodeType _type;
        public string SingleUnitChar{
            get { return _singleUnitChar;}
        }
        public List<int> SeparetedChars
        {
            get { return _separetedChars; }
        }

        public UnitChar()
        {
            _singleUnitChar = string.Empty;
            _separetedChars = new List<int>();
        }

        public UnitChar(string singleChar, List<int> charCodeList, UnicodeType type)
        {
            _singleUnitChar = singleChar;
            _separetedChars = charCodeList;
            _type = type;
        }

        public string GetShowString()
        {

            string stringR = string.Empty;

            // Starts with the element in brackets and one trailing space; each code unit then
            // appends a segment with its own leading space.
            stringR = "[" + _singleUnitChar + "] ";
            
            if (_separetedChars != null)
            {
                for (int cnt = 0; cnt < _separetedChars.Count; cnt++)
                {
                    // Code units are printed in uppercase hex without padding. Example: "a" gives
                    // "[a]  s[0]=0x61".
                    stringR += " s[" + cnt.ToString() + "]=0x" + _separetedChars[cnt].ToString("X");
                }
            }
            return stringR;
        }

    }



}
