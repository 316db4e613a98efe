/*
 * Turns a key press or a clicked on-screen key into the text string that key should insert. It
 * does this through a grid of columns and rows. The constructor records where each digit and
 * letter key code sits in that grid. One of the Change…KeyMap methods fills a per-cell, per-layer
 * table of output strings. MatchingKey looks up a physical key's cell through the key-code table,
 * while MatchingKeyFromMouse takes the cell coordinates directly. Switching maps rewrites the
 * shared string table in place, so every later lookup reflects whichever Change…KeyMap method ran
 * last.
 */
using System;
using System.Windows.Forms;

namespace PhoneticKeyboard
{
    /// <summary>
    /// Holds a single active layout at a time. Calling a different Change…KeyMap method replaces
    /// the layout for every caller that shares this instance.
    /// </summary>
    public class KeyMap
    {
        /// <summary>
        /// Indexed by key code and true only for the digit and letter codes set in the constructor.
        /// MatchingKey treats a false entry as a key with no output.
        /// </summary>
        bool[] usedKey;
        /// <summary>
        /// Indexed by key code, with X as the grid column and Y as the grid row. Codes that are not
        /// mapped keep (-1, -1), which MatchingKey treats as "not on the keyboard".
        /// </summary>
        System.Drawing.Point[] keyPos;
        /// <summary>
        /// Indexed as [column, row, layer] with 15 columns, 15 rows and 4 layers. An empty string
        /// means the cell produces no text on that layer; only layers 0 and 1 are ever filled.
        /// </summary>
        String[,,] assignedString;
        /// <summary>
        /// numOfBuffer must exceed 90 or the fixed assignments below throw. Because MatchingKey
        /// indexes keyPos with any code up to 255, it must be at least 256 for every such key to be
        /// looked up without an exception.
        /// </summary>
        public KeyMap(int numOfBuffer)
        {
            usedKey = new bool[numOfBuffer];
            keyPos = new System.Drawing.Point[numOfBuffer];
            assignedString = new string[15, 15, 4];
            // Starts every key code as unused and off-grid, so only the codes assigned below can
            // ever produce output.
            for (int i = 0; i < numOfBuffer; i++)
            {
                usedKey[i] = false;
                keyPos[i].X = -1;
                keyPos[i].Y = -1;
            }

            // Codes 48 to 57 are the top-row digit keys. Digit 1 takes column 0 and digit 0 takes
            // column 9, matching the physical order 1 to 9 then 0 rather than numeric order.
            keyPos[48].X = 9;   //0
            keyPos[48].Y = 0;
            usedKey[48] = true;
            keyPos[49].X = 0;   //1
            keyPos[49].Y = 0;
            usedKey[49] = true;
            keyPos[50].X = 1;   //2
            keyPos[50].Y = 0;
            usedKey[50] = true;
            keyPos[51].X = 2;   //3
            keyPos[51].Y = 0;
            usedKey[51] = true;
            keyPos[52].X = 3;   //4
            keyPos[52].Y = 0;
            usedKey[52] = true;
            keyPos[53].X = 4;   //5
            keyPos[53].Y = 0;
            usedKey[53] = true;
            keyPos[54].X = 5;   //6
            keyPos[54].Y = 0;
            usedKey[54] = true;
            keyPos[55].X = 6;   //7
            keyPos[55].Y = 0;
            usedKey[55] = true;
            keyPos[56].X = 7;   //8
            keyPos[56].Y = 0;
            usedKey[56] = true;
            keyPos[57].X = 8;   //9
            keyPos[57].Y = 0;
            usedKey[57] = true;

            // Codes 65 to 90 are the letter keys, placed by physical position. Row 1 runs Q to P
            // in columns 0 to 9, row 2 runs A to L in columns 0 to 8, and row 3 runs Z to M in
            // columns 0 to 6. For example, K (75) lands at column 7, row 2.
            keyPos[65].X = 0; //A
            keyPos[65].Y = 2;
            usedKey[65] = true;
            keyPos[66].X = 4; //B
            keyPos[66].Y = 3;
            usedKey[66] = true;
            keyPos[67].X = 2; //C
            keyPos[67].Y = 3;
            usedKey[67] = true;
            keyPos[68].X = 2; //D
            keyPos[68].Y = 2;
            usedKey[68] = true;
            keyPos[69].X = 2; //E
            keyPos[69].Y = 1;
            usedKey[69] = true;
            keyPos[70].X = 3; //F
            keyPos[70].Y = 2;
            usedKey[70] = true;
            keyPos[71].X = 4; //G
            keyPos[71].Y = 2;
            usedKey[71] = true;
            keyPos[72].X = 5; //H
            keyPos[72].Y = 2;
            usedKey[72] = true;
            keyPos[73].X = 7; //I
            keyPos[73].Y = 1;
            usedKey[73] = true;
            keyPos[74].X = 6; //J
            keyPos[74].Y = 2;
            usedKey[74] = true;
            keyPos[75].X = 7; //K
            keyPos[75].Y = 2;
            usedKey[75] = true;
            keyPos[76].X = 8; //L
            keyPos[76].Y = 2;
            usedKey[76] = true;
            keyPos[77].X = 6; //M
            keyPos[77].Y = 3;
            usedKey[77] = true;
            keyPos[78].X = 5; //N
            keyPos[78].Y = 3;
            usedKey[78] = true;
            keyPos[79].X = 8; //O
            keyPos[79].Y = 1;
            usedKey[79] = true;
            keyPos[80].X = 9; //P
            keyPos[80].Y = 1;
            usedKey[80] = true;
            keyPos[81].X = 0; //Q
            keyPos[81].Y = 1;
            usedKey[81] = true;
            keyPos[82].X = 3; //R
            keyPos[82].Y = 1;
            usedKey[82] = true;
            keyPos[83].X = 1; //S
            keyPos[83].Y = 2;
            usedKey[83] = true;
            keyPos[84].X = 4; //T
            keyPos[84].Y = 1;
            usedKey[84] = true;
            keyPos[85].X = 6; //U
            keyPos[85].Y = 1;
            usedKey[85] = true;
            keyPos[86].X = 3; //V
            keyPos[86].Y = 3;
            usedKey[86] = true;
            keyPos[87].X = 1; //W
            keyPos[87].Y = 1;
            usedKey[87] = true;
            keyPos[88].X = 1; //X
            keyPos[88].Y = 3;
            usedKey[88] = true;
            keyPos[89].X = 5; //Y
            keyPos[89].Y = 1;
            usedKey[89] = true;
            keyPos[90].X = 0; //Z
            keyPos[90].Y = 3;
            usedKey[90] = true;

            // Leaves the English layout active, so lookups work without the caller choosing a map
            // first.
            ChangeEnglishKeyMap();   //default
        }
        /// <summary>
        /// Layer 0 reproduces the plain characters of the physical keys, and layer 1 holds phonetic
        /// symbols on the same cells.
        /// </summary>
        public void ChangeEnglishKeyMap()
        {
            // Clears all 900 entries before filling them, so cells set by a previously active map
            // do not leak into this one.
            for (int i = 0; i < 15; i++)
            {
                for (int j = 0; j < 15; j++)
                {
                    assignedString[i, j, 0] = "";
                    assignedString[i, j, 1] = "";
                    assignedString[i, j, 2] = "";
                    assignedString[i, j, 3] = "";
                }
            }

            // Layer 0 gives each physical key its own lowercase character or digit.
            assignedString[0, 0, 0] = "1";
            assignedString[1, 0, 0] = "2";
            assignedString[2, 0, 0] = "3";
            assignedString[3, 0, 0] = "4";
            assignedString[4, 0, 0] = "5";
            assignedString[5, 0, 0] = "6";
            assignedString[6, 0, 0] = "7";
            assignedString[7, 0, 0] = "8";
            assignedString[8, 0, 0] = "9";
            assignedString[9, 0, 0] = "0";

            assignedString[0, 1, 0] = "q";
            assignedString[1, 1, 0] = "w";
            assignedString[2, 1, 0] = "e";
            assignedString[3, 1, 0] = "r";
            assignedString[4, 1, 0] = "t";
            assignedString[5, 1, 0] = "y";
            assignedString[6, 1, 0] = "u";
            assignedString[7, 1, 0] = "i";
            assignedString[8, 1, 0] = "o";
            assignedString[9, 1, 0] = "p";
            assignedString[0, 2, 0] = "a";
            assignedString[1, 2, 0] = "s";
            assignedString[2, 2, 0] = "d";
            assignedString[3, 2, 0] = "f";
            assignedString[4, 2, 0] = "g";
            assignedString[5, 2, 0] = "h";
            assignedString[6, 2, 0] = "j";
            assignedString[7, 2, 0] = "k";
            assignedString[8, 2, 0] = "l";
            // Column 9 of row 2 has no physical letter key, so this cell is reachable only by
            // mouse.
            assignedString[9, 2, 0] = "";
            assignedString[0, 3, 0] = "z";
            assignedString[1, 3, 0] = "x";
            assignedString[2, 3, 0] = "c";
            assignedString[3, 3, 0] = "v";
            assignedString[4, 3, 0] = "b";
            assignedString[5, 3, 0] = "n";
            assignedString[6, 3, 0] = "m";

            // Layer 1 on the digit row holds marks and arrows instead of digits. Columns 5 to 9 of
            // that row are left empty.
            assignedString[0, 0, 1] = "́";
            assignedString[1, 0, 1] = "·";
            assignedString[2, 0, 1] = "̀";
            assignedString[3, 0, 1] = "⤴";
            assignedString[4, 0, 1] = "⤵";
            assignedString[0, 1, 1] = "ʌ";
            assignedString[1, 1, 1] = "æ";
            assignedString[2, 1, 1] = "ə";
            assignedString[3, 1, 1] = "ɚ";
            assignedString[4, 1, 1] = "ʧ";
            assignedString[5, 1, 1] = "";
            assignedString[6, 1, 1] = "uː";
            assignedString[7, 1, 1] = "iː";
            assignedString[8, 1, 1] = "ɔ";
            assignedString[9, 1, 1] = "";
            assignedString[0, 2, 1] = "ɑ";
            assignedString[1, 2, 1] = "ʃ";
            assignedString[2, 2, 1] = "ʤ";
            assignedString[3, 2, 1] = "";
            assignedString[4, 2, 1] = "";
            assignedString[5, 2, 1] = "";
            assignedString[6, 2, 1] = "";
            assignedString[7, 2, 1] = "";
            assignedString[8, 2, 1] = "";
            // This cell at column 9, row 2 has no physical key, so its symbol can only be entered
            // through MatchingKeyFromMouse.
            assignedString[9, 2, 1] = "ː";//긴소리 표시
            assignedString[0, 3, 1] = "ʒ";
            assignedString[1, 3, 1] = "θ";
            assignedString[2, 3, 1] = "ð";
            assignedString[3, 3, 1] = "";
            assignedString[4, 3, 1] = "";
            assignedString[5, 3, 1] = "ŋ";
            assignedString[6, 3, 1] = "";
        }
        /// <summary>
        /// Layer 0 is identical to the English map. Only layer 1 differs, putting tone marks on
        /// digits 1 to 4 and multi-letter strings on some letter keys.
        /// </summary>
        public void ChangePinyinToneKeyMap()
        {
            for (int i = 0; i < 15; i++)
            {
                for (int j = 0; j < 15; j++)
                {
                    assignedString[i, j, 0] = "";
                    assignedString[i, j, 1] = "";
                    assignedString[i, j, 2] = "";
                    assignedString[i, j, 3] = "";
                }
            }

            assignedString[0, 0, 0] = "1";
            assignedString[1, 0, 0] = "2";
            assignedString[2, 0, 0] = "3";
            assignedString[3, 0, 0] = "4";
            assignedString[4, 0, 0] = "5";
            assignedString[5, 0, 0] = "6";
            assignedString[6, 0, 0] = "7";
            assignedString[7, 0, 0] = "8";
            assignedString[8, 0, 0] = "9";
            assignedString[9, 0, 0] = "0";
            assignedString[0, 1, 0] = "q";
            assignedString[1, 1, 0] = "w";
            assignedString[2, 1, 0] = "e";
            assignedString[3, 1, 0] = "r";
            assignedString[4, 1, 0] = "t";
            assignedString[5, 1, 0] = "y";
            assignedString[6, 1, 0] = "u";
            assignedString[7, 1, 0] = "i";
            assignedString[8, 1, 0] = "o";
            assignedString[9, 1, 0] = "p";
            assignedString[0, 2, 0] = "a";
            assignedString[1, 2, 0] = "s";
            assignedString[2, 2, 0] = "d";
            assignedString[3, 2, 0] = "f";
            assignedString[4, 2, 0] = "g";
            assignedString[5, 2, 0] = "h";
            assignedString[6, 2, 0] = "j";
            assignedString[7, 2, 0] = "k";
            assignedString[8, 2, 0] = "l";
            assignedString[9, 2, 0] = "";
            assignedString[0, 3, 0] = "z";
            assignedString[1, 3, 0] = "x";
            assignedString[2, 3, 0] = "c";
            assignedString[3, 3, 0] = "v";
            assignedString[4, 3, 0] = "b";
            assignedString[5, 3, 0] = "n";
            assignedString[6, 3, 0] = "m";

            // The tone marks sit on the keys for digits 1, 2, 3 and 4 in that order.
            assignedString[0, 0, 1] = "̄";
            assignedString[1, 0, 1] = "́";
            assignedString[2, 0, 1] = "̌";
            assignedString[3, 0, 1] = "̀";
            // Many letter cells are empty on layer 1, so pressing those keys with layer 1 selected
            // yields an empty string.
            assignedString[0, 1, 1] = "";
            assignedString[1, 1, 1] = "";
            assignedString[2, 1, 1] = "ei";
            assignedString[3, 1, 1] = "ɚ";
            assignedString[4, 1, 1] = "";
            assignedString[5, 1, 1] = "";
            assignedString[6, 1, 1] = "ü";
            assignedString[7, 1, 1] = "";
            assignedString[8, 1, 1] = "ou";
            assignedString[9, 1, 1] = "";
            assignedString[0, 2, 1] = "ai";
            assignedString[1, 2, 1] = "sh";
            assignedString[2, 2, 1] = "";
            assignedString[3, 2, 1] = "";
            assignedString[4, 2, 1] = "";
            assignedString[5, 2, 1] = "";
            assignedString[6, 2, 1] = "";
            assignedString[7, 2, 1] = "";
            assignedString[8, 2, 1] = "";
            assignedString[9, 2, 1] = "";
            assignedString[0, 3, 1] = "zh";
            assignedString[1, 3, 1] = "";
            assignedString[2, 3, 1] = "ch";
            assignedString[3, 3, 1] = "";
            assignedString[4, 3, 1] = "";
            assignedString[5, 3, 1] = "ng";
            assignedString[6, 3, 1] = "";
        }
        /// <summary>
        /// Unlike the other maps, this one fills row 4 and the right end of row 3, cells that no
        /// key code points at. Those entries can therefore only be reached by mouse.
        /// </summary>
        public void ChangePinyinIPAKeyMap()
        {
            for (int i = 0; i < 15; i++)
            {
                for (int j = 0; j < 15; j++)
                {
                    assignedString[i, j, 0] = "";
                    assignedString[i, j, 1] = "";
                    assignedString[i, j, 2] = "";
                    assignedString[i, j, 3] = "";
                }
            }

            assignedString[0, 0, 0] = "1";
            assignedString[1, 0, 0] = "2";
            assignedString[2, 0, 0] = "3";
            assignedString[3, 0, 0] = "4";
            assignedString[4, 0, 0] = "5";
            assignedString[5, 0, 0] = "6";
            assignedString[6, 0, 0] = "7";
            assignedString[7, 0, 0] = "8";
            assignedString[8, 0, 0] = "9";
            assignedString[9, 0, 0] = "0";
            assignedString[0, 1, 0] = "q";
            // On layer 0 the W key yields a space and the Y key yields nothing in this map.
            assignedString[1, 1, 0] = " ";
            assignedString[2, 1, 0] = "e";
            assignedString[3, 1, 0] = "r";
            assignedString[4, 1, 0] = "t";
            assignedString[5, 1, 0] = "";
            assignedString[6, 1, 0] = "u";
            assignedString[7, 1, 0] = "i";
            assignedString[8, 1, 0] = "o";
            assignedString[9, 1, 0] = "p";
            assignedString[0, 2, 0] = "a";
            assignedString[1, 2, 0] = "s";
            assignedString[2, 2, 0] = "d";
            assignedString[3, 2, 0] = "f";
            assignedString[4, 2, 0] = "g";
            assignedString[5, 2, 0] = "h";
            assignedString[6, 2, 0] = "j";
            assignedString[7, 2, 0] = "k";
            assignedString[8, 2, 0] = "l";
            // Column 9 of row 2 has no physical key, so this entry is mouse-only.
            assignedString[9, 2, 0] = "ü";
            assignedString[0, 3, 0] = "z";
            assignedString[1, 3, 0] = "x";
            assignedString[2, 3, 0] = "c";
            assignedString[3, 3, 0] = "";
            assignedString[4, 3, 0] = "b";
            assignedString[5, 3, 0] = "n";
            // Columns 7 to 9 of row 3 lie beyond the M key and are mouse-only.
            assignedString[6, 3, 0] = "ê";
            assignedString[7, 3, 0] = "er";
            assignedString[8, 3, 0] = "ɪ";
            assignedString[9, 3, 0] = "ʊ";
            // Row 4 has no physical keys at all. Every non-empty string here is available only
            // through MatchingKeyFromMouse.
            assignedString[0, 4, 0] = "zh";
            assignedString[1, 4, 0] = "sh";
            assignedString[2, 4, 0] = "ch";
            assignedString[3, 4, 0] = "";
            assignedString[4, 4, 0] = "";
            assignedString[5, 4, 0] = "ng";
            assignedString[6, 4, 0] = "ɑ";
            assignedString[7, 4, 0] = "œ";
            assignedString[8, 4, 0] = "";
            assignedString[9, 4, 0] = "";

            // Layer 1 of the digit row holds tone letters on columns 0 to 3 and superscript digits
            // on columns 4 to 7.
            assignedString[0, 0, 1] = "˥";
            assignedString[1, 0, 1] = "˧˥";
            assignedString[2, 0, 1] = "˨˩˦";
            assignedString[3, 0, 1] = "˥˩";
            assignedString[4, 0, 1] = "¹";
            assignedString[5, 0, 1] = "²";
            assignedString[6, 0, 1] = "³";
            assignedString[7, 0, 1] = "⁴";
            assignedString[0, 1, 1] = "ʨʰ";
            assignedString[1, 1, 1] = "";
            assignedString[2, 1, 1] = "ɤ";
            assignedString[3, 1, 1] = "ɻ";
            assignedString[4, 1, 1] = "tʰ";
            assignedString[5, 1, 1] = "";
            assignedString[6, 1, 1] = "u";
            assignedString[7, 1, 1] = "";
            assignedString[8, 1, 1] = "ɔ";
            assignedString[9, 1, 1] = "pʰ";
            assignedString[0, 2, 1] = "a";
            assignedString[1, 2, 1] = "s";
            assignedString[2, 2, 1] = "t";
            assignedString[3, 2, 1] = "";
            assignedString[4, 2, 1] = "k";
            assignedString[5, 2, 1] = "x";
            assignedString[6, 2, 1] = "ʨ";
            assignedString[7, 2, 1] = "kʰ";
            assignedString[8, 2, 1] = "";
            assignedString[9, 2, 1] = "y";
            assignedString[0, 3, 1] = "ʦ";
            assignedString[1, 3, 1] = "ɕ";
            assignedString[2, 3, 1] = "ʦʰ";
            assignedString[3, 3, 1] = "";
            assignedString[4, 3, 1] = "p";
            assignedString[5, 3, 1] = "n";
            assignedString[6, 3, 1] = "ɛ";
            assignedString[7, 3, 1] = "ɚ";
            // string.Empty and "" are the same value, so these cells behave like the other empty
            // entries.
            assignedString[8, 3, 1] = string.Empty;
            assignedString[9, 3, 1] = string.Empty;
            assignedString[0, 4, 1] = "ʈʂ";
            assignedString[1, 4, 1] = "ʂ";
            assignedString[2, 4, 1] = "ʈʂʰ";
            assignedString[3, 4, 1] = string.Empty;
            assignedString[4, 4, 1] = string.Empty;
            assignedString[5, 4, 1] = "ŋ";
            assignedString[6, 4, 1] = string.Empty;
            assignedString[7, 4, 1] = string.Empty;
            assignedString[8, 4, 1] = string.Empty;
            assignedString[9, 4, 1] = string.Empty;
        }
        /// <summary>
        /// The return value is always 0; the results come back through the out and ref parameters.
        /// For a mapped key, iKeyDown and jKeyDown receive its cell and strTmp receives that cell's
        /// string on layer curModeTmp, which must be 0 to 3. For example, E (69) maps to column 2,
        /// row 1, giving "e" on layer 0 and "ə" on layer 1 of the English map.
        /// </summary>
        public int MatchingKey(KeyEventArgs e, int curModeTmp, ref int iKeyDown, ref int jKeyDown, out String strTmp)
        {
            strTmp = "";
            int x = -1, y = -1, z = -1;
            // A key code outside 0 to 255 skips the lookup entirely. In that case iKeyDown and
            // jKeyDown keep the values the caller passed in, and strTmp stays empty.
            if (e.KeyCode >= 0 && e.KeyCode <= (Keys)255)
            {
                x = (int)e.KeyCode;
                y = keyPos[x].X;
                z = keyPos[x].Y;
                // An unmapped key has X = -1. Its negative coordinates are passed back through
                // iKeyDown and jKeyDown, which signals "no cell" to the caller.
                if (y < 0)
                {
                    strTmp = "";
                    iKeyDown = y;
                    jKeyDown = z;
                    return 0;
                }
                if (z < 0)
                {
                    strTmp = "";
                    iKeyDown = y;
                    jKeyDown = z;
                    return 0;
                }
                // Checked after the coordinate tests. After the constructor, usedKey is true
                // exactly where keyPos was given real coordinates.
                if (!usedKey[x])
                {
                    iKeyDown = -1;
                    jKeyDown = -1;
                    return 0;
                }
                else
                {
                    iKeyDown = y;
                    jKeyDown = z;
                    // The string may be empty when the active map leaves this cell blank on the
                    // chosen layer.
                    strTmp = assignedString[y, z, curModeTmp];
                }
            }
            // Also reached after a successful lookup, so the return value cannot tell a hit from a
            // miss. Callers must inspect strTmp or the coordinates instead.
            return 0;
        }

        /// <summary>
        /// Looks up a cell given directly by column and row, which makes the keyless cells
        /// reachable. For example, column 5, row 4 on layer 1 of the Pinyin IPA map gives "ŋ".
        /// </summary>
        public int MatchingKeyFromMouse(int curModeTmp, int iKeyDown, int jKeyDown, out String strTmp)
        {
            strTmp = "";

            // Only negative coordinates are rejected, which matches the -1 that MatchingKey
            // reports for unmapped keys.
            if (iKeyDown < 0)
            {
                return 0;           // iKeyDown is not good
            }
            if (jKeyDown < 0)
            {
                return 0;           // jKeyDown is not good
            }
            // Only the lower bounds are checked, so the caller must keep iKeyDown and jKeyDown
            // below 15 and curModeTmp below 4, or the array access throws.
            strTmp = assignedString[iKeyDown, jKeyDown, curModeTmp];

            return 0;
        }
    }
}
