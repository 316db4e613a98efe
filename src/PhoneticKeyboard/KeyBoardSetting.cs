using System.Linq;
using System.Windows.Forms;


namespace PhoneticKeyboard
{
    /// <summary>
    /// Layout settings for the keyboard; the constructor gives a 4-row, 10-column typewriter-style
    /// grid of rounded rectangles at 100%.
    /// </summary>
    public class KeyBoardSetting
    {
        //keyArray's row and column
        public int KeyColNum { get; set; }
        public int KeyRowNum { get; set; }
        public ShapeType KeyShapeType { get; set; }
        //magnification of key width,height and their margin;
        public float Magnification { get; set; }
        public bool KeyBoardTypeShape { get; set; }//typewriter like or not

        public bool DoSetWidth { get; set; }
        public float Width { get; set; }
        public bool DoSetHeight { get; set; }
        public float Height { get; set; }

        public KeyBoardSetting()
        {
            this.KeyColNum = 10;
            this.KeyRowNum = 4;
            this.KeyShapeType = ShapeType.RoundRect;
            this.Magnification = 1f;
            this.KeyBoardTypeShape = true;
            this.DoSetWidth = false;
            // -1 marks "not set"; Width and Height only count when DoSetWidth or DoSetHeight is
            // true.
            this.Width = -1;
            this.DoSetHeight = false;
            this.Height = -1;
        }
        /// <summary>
        /// call an alternative to set magnification
        /// from command order(In this system, from menu strip)
        /// </summary>
        /// <param name="percent"></param>
        public void SetMagnificationFromPercent(int percent)
        {

            // Zero maps to 1.0 rather than 0, so a zero percent never shrinks the keys to nothing.
            if (percent == 0)
            {
                this.Magnification = 1f;
                return;
            }
            // For example, 150 gives 1.5 and 75 gives 0.75.
            this.Magnification = percent * 0.01f;

        }

        /// <summary>
        /// Output magnification it changed to INT just for alternative menu strip drop dwon item
        /// </summary>
        /// <returns></returns>
        public int GetPercentFromMagnification()
        {
            // Truncates, so 1.005 gives 100; the result round-trips with
            // SetMagnificationFromPercent for whole percents.
            return (int)(this.Magnification * 100f);
        }


    }

}
