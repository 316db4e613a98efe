/*
 * Keeps the per-key data for one physical key in parallel lists of four slots each: face text, its
 * companion string, print offset from the key centre, output text and its companion string. Each
 * slot is one modifier state, and XmlSerializer reads and writes these lists. Both constructors
 * pre-fill every list to four entries. SetData2 or the full constructor then fill slots 0 and 1
 * and derive Visibility from them. The offset setters position the printed text, and GetSurface,
 * GetOffsetFromCenter and GetOutput read a slot by casting an ActionKey to an index.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace PhoneticKeyboard
{
    /// <summary>
    /// XmlSerializerを使って読み書きするクラス
    /// 
    /// キー入力とキーの状態(Shift押されているか)で出る文字が変わるので、
    /// キーの位置(状態無関係)毎に文字(入力状態で変わる)を設定出来る様に
    /// クラスを分けて管理する事にし、このクラスを別にした。
    /// </summary>
    /// 
    [XmlRoot("KeyChar")]
    public class KeyChar
    {
        /// <summary>
        /// Slot count for every per-state list; both constructors fill each list to exactly this
        /// length, and the three getters treat any other length as invalid and return a default.
        /// </summary>
        [XmlIgnore]
        private const int _maxNumStrings = 4;
        /// <summary>
        /// Backing store for FundamentalKey, also written by SetFundamentalKey and compared by
        /// IsThisSearchTargetKey; private, so only the FundamentalKey element carries it through
        /// XML.
        /// </summary>
        private string _fundamentalKey;
        /// <summary>
        /// Set to true once the parameterized constructor has filled all slots, and to false if it
        /// throws partway.
        /// </summary>
        private bool _initialize;
        /// <summary>
        /// Face text per modifier state, indexed by the int value of an ActionKey; SetData2 and the
        /// parameterized constructor write only slots 0 and 1.
        /// </summary>
        [XmlElement("SurfaceString")]
        public List<string> SurfaceString { get; set; }
        /// <summary>
        /// The XML element name is StringComment, not the property name, so renaming either side
        /// changes which element existing files are read from.
        /// </summary>
        [XmlElement("StringComment")]
        public List<string> SurfaceStringComment { get; set; }   // 文章(仮名)表面に出している文字の文章(線画像ファイル)

        /// <summary>
        /// Per-state print position relative to the key centre; written by
        /// SetShowOffsetPosFromCenter and shifted by SetShowOffsetPosAdjust.
        /// </summary>
        [XmlElement("SurfaceStringOffsetFromCenter")]
        public List<PointF> SurfaceStringOffsetFromCenter { get; set; }    // キー内に表示される印字文字位置を示す。
        /// <summary>
        /// Text emitted for each state; it equals the face text only when the matching
        /// surfaceIsOutput flag was true.
        /// </summary>
        [XmlElement("OutputString")]
        public List<string> OutputString { get; set; }
        [XmlElement("OutputStringComment")]
        public List<string> OutputStringComment { get; set; } // 文章(仮名)表面に出している文字の文章(文字列)

        [XmlElement("FundamentalKey")]
        public string FundamentalKey
        {
            get { return _fundamentalKey; }
            set { _fundamentalKey = value; }
        }

        /// <summary>
        /// Plain ordinal string equality, so the match is case-sensitive and a null target matches
        /// only a null key.
        /// </summary>
        public bool IsThisSearchTargetKey(string target)
        {
            if (_fundamentalKey == target) { return true; }
            return false;
        } // 指定文字ならTrueを返す。

        /// <summary>
        /// Recomputed by SetData2 and the parameterized constructor from slots 0 and 1; the
        /// parameterless constructor leaves it false.
        /// </summary>
        [XmlElement("Visibility")]
        public bool Visibility { get; set; }             // false:非表示 true:表示  入力制限などで表示文字を非表示にする場合用に
        [XmlElement("KeyFunction")]
        public int KeyFunction { get; set; }
        /// <summary>
        /// Runtime-only click state, kept out of the XML.
        /// </summary>
        [XmlIgnore]
        public bool Clicked { get; set; }
        /// <summary>
        /// Parameterless constructor used by XmlSerializer; pre-filling four empty strings and zero
        /// offsets lets the getters index any state without a range failure.
        /// </summary>
        public KeyChar()
        {
            _fundamentalKey = string.Empty;
            SurfaceString = new List<string>();
            SurfaceStringComment = new List<string>();
            SurfaceStringOffsetFromCenter = new List<PointF>();
            OutputString = new List<string>();
            OutputStringComment = new List<string>();
            for (int cnt = 0; cnt < _maxNumStrings; cnt++)
            {
                SurfaceString.Add(string.Empty);
                SurfaceStringComment.Add(string.Empty);
                SurfaceStringOffsetFromCenter.Add(new PointF(0.0f, 0.0f));
                OutputString.Add(string.Empty);
                OutputStringComment.Add(string.Empty);
            }
            Visibility = false;
            KeyFunction = 0;
            Clicked = false;
        }

        public void SetFundamentalKey(string fundamentalKey)
        {
            _fundamentalKey = fundamentalKey;
        }

        /// <summary>
        /// Overwrites slots 0 and 1 of the face and output lists and recomputes Visibility. It
        /// returns false, changing nothing, when a list is null or empty, and true otherwise.
        /// Example: ("A","a.png",true,"",…,false,"x") gives output "A" for slot 0, "x" for slot 1,
        /// and Visibility true.
        /// </summary>
        public bool SetData2(string surfaceString0
                            , string surfaceStringComment0
                            , bool surfaceIsOutput_0
                            , string surfaceString1
                            , string surfaceStringComment1
                            , bool surfaceIsOutput_1
                            , string outputString0 = ""
                            , string outputStringComment0 = ""
                            , string outputString1 = ""
                            , string outputStringComment1 = ""
                            )
        {
            if (SurfaceString == null) return false;
            if (SurfaceStringComment == null) return false;
            if (SurfaceString.Count == 0) return false;
            if (SurfaceStringComment.Count == 0) return false;
            if (OutputString == null) return false;
            if (OutputStringComment == null) return false;
            if (SurfaceString.Count == 0) return false;
            if (SurfaceStringComment.Count == 0) return false;
            SurfaceString[0] = surfaceString0;
            SurfaceStringComment[0] = surfaceStringComment0;
            SurfaceString[1] = surfaceString1;
            SurfaceStringComment[1] = surfaceStringComment1;

            // When the flag is true, the output copies the face text and its companion string, and
            // outputString0/outputStringComment0 are ignored.
            if (surfaceIsOutput_0 == true)
            {
                OutputString[0] = surfaceString0;
                OutputStringComment[0] = surfaceStringComment0;
            }
            else
            {
                OutputString[0] = outputString0;
                OutputStringComment[0] = outputStringComment0;
            }
            if (surfaceIsOutput_1 == true)
            {
                OutputString[1] = surfaceString1;
                OutputStringComment[1] = surfaceStringComment1;
            }
            else
            {
                OutputString[1] = outputString1;
                OutputStringComment[1] = outputStringComment1;
            }

            // Visible when either face slot differs from string.Empty; a null face string also
            // counts as different. Example: "A" and "" gives true, "" and "" gives false.
            if (SurfaceString[0] != string.Empty || SurfaceString[1] != string.Empty) { Visibility = true; }
            else { Visibility = false; }
            return true;
        }

        /// <summary>
        /// Builds a fully populated key in one step: four-slot lists, the key identifier, the
        /// normal state in slot 0 and the alt state in slot 1.
        /// </summary>
        public KeyChar(string fundamentalKey
                        , string surfaceString_normal
                        , string surfaceStringComment_normal
                        , bool surfaceIsOutput_normal
                        , string surfaceString_alt
                        , string surfaceStringComment_alt
                        , bool surfaceIsOutput_alt
                        , string outputString_normal = ""
                        , string outputStringComment_normal = ""
                        , string outputString_alt = ""
                        , string outputStringComment_alt = ""
                        )
        {
            // Any exception is caught below, so the constructor returns an object holding whatever
            // was assigned before the failure, with _initialize false.
            try
            {
                SurfaceString = new List<string>();
                SurfaceStringComment = new List<string>();
                SurfaceStringOffsetFromCenter = new List<PointF>();
                OutputString = new List<string>();
                OutputStringComment = new List<string>();
                for (int cnt = 0; cnt < _maxNumStrings; cnt++)
                {
                    SurfaceString.Add(string.Empty);
                    SurfaceStringComment.Add(string.Empty);
                    SurfaceStringOffsetFromCenter.Add(new PointF(0.0f, 0.0f));
                    OutputString.Add(string.Empty);
                    OutputStringComment.Add(string.Empty);
                }

                if (SurfaceString == null) { return; }
                if (SurfaceStringComment == null) { return; }
                if (SurfaceString.Count == 0) { return; }
                if (SurfaceStringComment.Count == 0) { return; }
                if (OutputString == null) { return; }
                if (OutputStringComment == null) { return; }
                if (SurfaceString.Count == 0) { return; }
                if (SurfaceStringComment.Count == 0) { return; }

                // Assigned only after the lists exist, so a failure while building them leaves the
                // identifier at null.
                _fundamentalKey = fundamentalKey;

                // ナチュラル操作時の 表面状態(キー面印字文字)と その文字を示す線画像ファイル名を登録。
                SurfaceString[0] = surfaceString_normal;
                SurfaceStringComment[0] = surfaceStringComment_normal;

                // Alt操作時の 表面状態(キー面印字文字)と その文字を示す線画像ファイル名を登録。
                SurfaceString[1] = surfaceString_alt;
                SurfaceStringComment[1] = surfaceStringComment_alt;

                // surfaceString が必ずしも outputString ではない場合があるのでその対応
                if (surfaceIsOutput_normal == true)
                {
                    OutputString[0] = surfaceString_normal;
                    OutputStringComment[0] = surfaceStringComment_normal;

                }
                else
                {
                    // Separate output text for the normal state; the defaults give an empty output
                    // when the caller omits it.
                    OutputString[0] = outputString_normal;
                    OutputStringComment[0] = outputStringComment_normal;
                }
                if (surfaceIsOutput_alt == true)
                {
                    OutputString[1] = surfaceString_alt;
                    OutputStringComment[1] = surfaceStringComment_alt;
                }
                else
                {
                    OutputString[1] = outputString_alt;
                    OutputStringComment[1] = outputStringComment_alt;
                }

                // Same visibility rule as SetData2: shown if slot 0 or slot 1 has face text.
                if (SurfaceString[0] != string.Empty || SurfaceString[1] != string.Empty) { Visibility = true; }
                else { Visibility = false; }

                _initialize = true;
            }
            catch (System.Exception e)
            {
                // The exception text is produced but not kept, and nothing is rethrown.
                e.ToString();
                _initialize = false;
            }
        }

        public bool ReplaceShiftString(string target_nonePressAdditionalKey
                                            , string surfaceString_shift
                                            , string surfaceStringComment_shift
                                            , bool surfaceIsOutput_shift
                                            , string outputString_shift = ""
                                            , string outputStringComment_shift = ""
                                        )
        {

            return false;
        }

        /// <summary>
        /// キー毎の表面印字の位置を指定。
        /// </summary>
        /// <param name="x_ord"></param>
        /// <param name="y_ord"></param>
        /// <param name="x_alt"></param>
        /// <param name="y_alt"></param>
        /// <param name="x_ctrl"></param>
        /// <param name="y_ctrl"></param>
        /// <param name="magnitude"></param>
        public void SetShowOffsetPosFromCenter(
             float x_ord, float y_ord,
             float x_alt, float y_alt,
             float x_ctrl, float y_ctrl,
             float magnitude = 1.0f)
        {// magnitude：倍率
            // Only null and empty are rejected; the indices used below come from the ActionKey
            // members, which must fall within the list length.
            if (SurfaceStringOffsetFromCenter == null) { return; }
            if (SurfaceStringOffsetFromCenter.Count == 0) { return; }
            // Each offset is scaled by magnitude before storing. Example: x_ord 2, y_ord -4,
            // magnitude 1.5 stores (3, -6) for the nonePressAdditional slot.
            SurfaceStringOffsetFromCenter[(int)ActionKey.nonePressAdditional] = new PointF(x_ord * magnitude, y_ord * magnitude);
            SurfaceStringOffsetFromCenter[(int)ActionKey.AltPressed] = new PointF(x_alt * magnitude, y_alt * magnitude);
            SurfaceStringOffsetFromCenter[(int)ActionKey.controlPressed] = new PointF(x_ctrl * magnitude, y_ctrl * magnitude);
        }
        /// <summary>
        /// Shifts the three stored offsets by scaled deltas instead of replacing them, so it is
        /// meant to run after SetShowOffsetPosFromCenter.
        /// </summary>
        public void SetShowOffsetPosAdjust(
            float x_ord_del, float y_ord_del,
            float x_alt_del, float y_alt_del,
            float x_ctrl_del, float y_ctrl_del,
            float magnitude = 1.0f)
        {// magnitude：倍率
            if (SurfaceStringOffsetFromCenter == null) { return; }
            if (SurfaceStringOffsetFromCenter.Count == 0) { return; }

            // PointF is a struct and the list indexer returns a copy, so X and Y cannot be changed
            // in place; a new point is built and stored back. Example: (3,1) plus delta (2,-1) at
            // magnitude 0.5 becomes (4,0.5).
            SurfaceStringOffsetFromCenter[(int)ActionKey.nonePressAdditional] = new PointF(
                SurfaceStringOffsetFromCenter[(int)ActionKey.nonePressAdditional].X + x_ord_del * magnitude,
                SurfaceStringOffsetFromCenter[(int)ActionKey.nonePressAdditional].Y + y_ord_del * magnitude);
            SurfaceStringOffsetFromCenter[(int)ActionKey.AltPressed] = new PointF(
                SurfaceStringOffsetFromCenter[(int)ActionKey.AltPressed].X + x_alt_del * magnitude,
                SurfaceStringOffsetFromCenter[(int)ActionKey.AltPressed].Y + y_alt_del * magnitude);
            SurfaceStringOffsetFromCenter[(int)ActionKey.controlPressed] = new PointF(
                SurfaceStringOffsetFromCenter[(int)ActionKey.controlPressed].X + x_ctrl_del * magnitude,
                SurfaceStringOffsetFromCenter[(int)ActionKey.controlPressed].Y + y_ctrl_del * magnitude);
        }
        /// <summary>
        /// Returns the face text for a modifier state, or string.Empty when the list is null or not
        /// exactly four entries long.
        /// </summary>
        public string GetSurface(ActionKey curAction)
        {
            if (SurfaceString == null) { return string.Empty; }
            if (SurfaceString.Count != _maxNumStrings) { return string.Empty; }
            return SurfaceString[(int)curAction];
        }

        /// <summary>
        /// Returns the print offset for a state, falling back to (0,0) under the same list checks
        /// as GetSurface.
        /// </summary>
        public PointF GetOffsetFromCenter(ActionKey curAction){
            if (SurfaceStringOffsetFromCenter == null) { return new PointF(0.0f, 0.0f); }
            if (SurfaceStringOffsetFromCenter.Count != _maxNumStrings) { return new PointF(0.0f, 0.0f); }
            return SurfaceStringOffsetFromCenter[(int)curAction];
        }

        /// <summary>
        /// Returns the text to emit for a state, or string.Empty when the list is null or not
        /// exactly four long.
        /// </summary>
        public string GetOutput(ActionKey curAction)
        {
            if (OutputString == null) { return string.Empty; }
            if (OutputString.Count != _maxNumStrings) { return string.Empty; }
            return OutputString[(int)curAction];
        }
    }
}
