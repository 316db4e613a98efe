/*
 * Holds one key's drawing data: a Region for its shape and hit testing, a rectangle for gradient
 * fill, and a centre point, all starting empty or at zero.
 */
using System.Drawing;

namespace PhoneticKeyboard
{
    /// <summary>
    /// 〇に模様を付けるための形状クラス。
    /// 「＋を回転させる場合」がぞれぞれ同じ形になる様にクラス化。
    /// </summary>
    public class KeyShape
    {
        public Region KeyRegion { get; set; }  ///< キーの形状形成エリア。キーの当たり判定にも利用。
        public RectangleF GradationRect { get; set; }  ///< グラデーション形成エリア。キーの支配エリアにグラデを付けるのに使う。
        public PointF Center = new PointF(0f, 0f);  ///< グラデーションを付けたりするキーの中心位置。

        public KeyShape()
        {
            KeyRegion = new Region();
            GradationRect = new RectangleF(0f, 0f, 0f, 0f);
            Center = new PointF(0f, 0f);
        }
    }
}
