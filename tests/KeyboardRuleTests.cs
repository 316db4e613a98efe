/*
 * Checks the keyboard's model code with no pane involved: the Unicode splitter, the key-shape
 * factory's geometry, KeyChar's layers and label offsets, the prebuilt IPA and Pinyin layouts, and
 * the percent-to-magnification conversion. Create maps a ShapeType to the matching factory method
 * with 10 columns, a left margin of 7 and a top margin of 9. The theory derives every expected
 * center from each shape's width, height, margin, row gap and stagger divisor.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using PhoneticKeyboard;
using Xunit;

namespace Phonetic.Tests
{
    public class KeyboardRuleTests
    {
        [Fact]
        public void UnicodeAnalyserTellsCodeUnitsSurrogatePairsAndCombiningSequencesApart()
        {
            // The input holds a plain letter, a character outside the Basic Multilingual Plane,
            // and か followed by a combining voiced mark.
            List<UnitChar> units = UnicodeAnalyser.Analyse("a\U00029E3Dか\u3099");

            // The combining mark stays attached to its base, so three units come back from four
            // code points.
            Assert.Equal(new[] { "a", "\U00029E3D", "か\u3099" }, units.Select(unit => unit.SingleUnitChar));
            Assert.Equal(new[] { "Code", "SurrogatePair", "CombiningCharacter" }, units.Select(unit => Ui.Field<UnicodeType>(unit, "_type").ToString()));
            // U+29E3D minus 0x10000 is 0x19E3D; its top ten bits, 0x67, give the high unit 0xD867,
            // and its low ten bits, 0x23D, give the low unit 0xDE3D.
            Assert.Equal(new[] { 0xD867, 0xDE3D }, units[1].SeparetedChars);
            // Empty input yields null rather than an empty list.
            Assert.Null(UnicodeAnalyser.Analyse(""));
        }

        private static KeyShape[] Create(ShapeType shape, int rows, bool stagger, float magnification, float? width = null, float? height = null)
        {
            switch (shape)
            {
                case ShapeType.RoundRect:
                    return width == null ? KeyShapeFactory.CreateRoundRectKeys(rows, 10, 7, 9, magnification, stagger)
                                         : KeyShapeFactory.CreateRoundRectKeys(rows, 10, 7, 9, magnification, stagger, width.Value, height.Value);
                case ShapeType.Hexagonal:
                    return width == null ? KeyShapeFactory.CreateHexagonalKeys(rows, 10, 7, 9, magnification, stagger)
                                         : KeyShapeFactory.CreateHexagonalKeys(rows, 10, 7, 9, magnification, stagger, width.Value, height.Value);
                default:
                    return width == null ? KeyShapeFactory.CreateEllipseKeys(rows, 10, 7, 9, magnification, stagger)
                                         : KeyShapeFactory.CreateEllipseKeys(rows, 10, 7, 9, magnification, stagger, width.Value, height.Value);
            }
        }

        [Theory]
        [InlineData(ShapeType.RoundRect, 60f, 50f, 5f, 5f, 10f)]
        [InlineData(ShapeType.Hexagonal, 68f, 57f, 3f, -3f, 6.5f)]
        [InlineData(ShapeType.Ellipse, 60f, 50f, 3f, 1f, 12f)]
        public void KeysSitInRowsStaggeredWhenTypewriterLikeAndTakeAFixedSize(ShapeType shape, float width, float height, float margin, float rowGap, float stagger)
        {
            KeyShape[] keys = Create(shape, 4, true, 1.5f);
            // The array length is 150 whatever the row count.
            Assert.Equal(150, keys.Length);
            // Key 0's center sits at the margins plus half the scaled size: for RoundRect at 1.5
            // that is 7 + 45 = 52 and 9 + 37.5 = 46.5.
            Assert.Equal(new PointF(7 + width * 0.75f, 9 + height * 0.75f), keys[0].Center);
            // Neighbours in a row are one scaled width plus the margin apart, for example 90 + 5 =
            // 95 for RoundRect.
            Assert.Equal(width * 1.5f + margin, keys[1].Center.X - keys[0].Center.X, 3);
            // Index 10 starts the next row; the negative hexagonal gap makes rows overlap: 57 ×
            // 1.5 − 3 = 82.5.
            Assert.Equal(height * 1.5f + rowGap, keys[10].Center.Y - keys[0].Center.Y, 3);
            // The second row shifts right by the scaled width over the shape's divisor: 90 / 10 =
            // 9 for RoundRect, 90 / 12 = 7.5 for Ellipse.
            Assert.Equal(width * 1.5f / stagger, keys[10].Center.X - keys[0].Center.X, 3);
            // A key's region contains its own center but not its neighbour's.
            Assert.True(keys[0].KeyRegion.IsVisible(keys[0].Center));
            Assert.False(keys[0].KeyRegion.IsVisible(keys[1].Center));
            // The gradation rectangle is the key's box grown by 2 on each side, with its top at 7,
            // two above the top margin.
            Assert.Equal(new RectangleF(keys[0].Center.X - width * 0.75f - 2, 7, width * 1.5f + 4, height * 1.5f + 4), keys[0].GradationRect);

            // An explicit width and height replace the built-in size, here at magnification 1 and
            // with no stagger.
            keys = Create(shape, 4, false, 1f, 40, 30);
            Assert.Equal(40 + margin, keys[1].Center.X - keys[0].Center.X, 3);
            Assert.Equal(30 + rowGap, keys[10].Center.Y - keys[0].Center.Y, 3);
            // Without stagger the second row starts exactly under the first.
            Assert.Equal(keys[0].Center.X, keys[10].Center.X);

            // Sixteen rows is refused with null.
            Assert.Null(Create(shape, 16, true, 1f));
        }

        [Fact]
        public void KeyCharGivesEachLayersSurfaceAndOutputAndPlacesItsLabels()
        {
            // The normal layer shows and types "1"; the Alt layer shows a dotted-circle accent
            // label but outputs the bare combining acute.
            var key = new KeyChar("1", "1", "digit", true, "◌́", "accent", false, outputString_alt: "\u0301");

            Assert.True(key.Visibility);
            Assert.Equal("1", key.GetSurface(ActionKey.nonePressAdditional));
            Assert.Equal("◌́", key.GetSurface(ActionKey.AltPressed));
            Assert.Equal("1", key.GetOutput(ActionKey.nonePressAdditional));
            Assert.Equal("\u0301", key.GetOutput(ActionKey.AltPressed));
            // A layer with nothing assigned gives an empty string, not null.
            Assert.Equal("", key.GetOutput(ActionKey.controlPressed));

            // The asserted offsets match the starting values plus both adjustments, scaled by the
            // last argument 2: (3+1+1)×2 = 10, (4+1+1)×2 = 12, and (1+0+0)×2 = 2 for the Control
            // layer.
            key.SetShowOffsetPosFromCenter(3, 4, -3, -4, 1, 1, 2);
            key.SetShowOffsetPosAdjust(1, 1, -1, -1, 0, 0, 2);
            key.SetShowOffsetPosAdjust(1, 1, -1, -1, 0, 0, 2);
            Assert.Equal(new PointF(10, 12), key.GetOffsetFromCenter(ActionKey.nonePressAdditional));
            Assert.Equal(new PointF(-10, -12), key.GetOffsetFromCenter(ActionKey.AltPressed));
            Assert.Equal(new PointF(2, 2), key.GetOffsetFromCenter(ActionKey.controlPressed));

            var blank = new KeyChar();
            // All-empty data still reports success but leaves the key hidden.
            Assert.True(blank.SetData2("", "", true, "", "", true));
            Assert.False(blank.Visibility);
            // Even with an entry removed from the output list, the normal layer still reads as
            // empty instead of failing.
            blank.OutputString.RemoveAt(3);
            Assert.Equal("", blank.GetOutput(ActionKey.nonePressAdditional));
        }

        [Fact]
        public void IpaAndPinyinIpaLayoutsTypeTheirOwnSymbols()
        {
            // Each lookup finds its key by the fundamental key name, so the check does not rest on
            // array positions.
            Assert.Equal("ˌ", KeyCharFactory.Create_IpaOther(KeyCharFactory.CreateFundamentalKeys_12()).First(key => key.FundamentalKey == "w").GetOutput(ActionKey.nonePressAdditional));
            Assert.Equal("œ", KeyCharFactory.Crearte_IpaVowels(KeyCharFactory.CreateFundamentalKeys_12_plus()).First(key => key.FundamentalKey == "z_2").GetOutput(ActionKey.AltPressed));

            KeyChar[] pinyin = KeyCharFactory.CreatePinyinIPA_10();
            // The first ten keys of the Pinyin-IPA layout form the digit row.
            Assert.Equal("1234567890", string.Concat(pinyin.Take(10).Select(key => key.GetSurface(ActionKey.nonePressAdditional))));
            Assert.Equal("˥˩", pinyin[3].GetOutput(ActionKey.AltPressed));
            Assert.Equal("d", pinyin[22].GetSurface(ActionKey.nonePressAdditional));
            // Key 22 shows "d", but its Alt layer types "t".
            Assert.Equal("t", pinyin[22].GetOutput(ActionKey.AltPressed));
        }

        [Theory]
        [InlineData(150, 1.5f, 150)]
        [InlineData(75, 0.75f, 75)]
        [InlineData(0, 1f, 100)]
        public void KeyBoardSettingTurnsPercentIntoMagnificationAndBack(int percent, float magnification, int back)
        {
            var setting = new KeyBoardSetting();
            setting.SetMagnificationFromPercent(percent);
            Assert.Equal(magnification, setting.Magnification);
            Assert.Equal(back, setting.GetPercentFromMagnification());
        }
    }
}
