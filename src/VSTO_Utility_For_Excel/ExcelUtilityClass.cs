using System.Globalization;

namespace VSTO_Utility_For_Excel
{
    public static class ExcelUtilityClass
    {
        /// <summary>
        /// Column letters of a column number: 1 is A, 26 is Z, 27 is AA.
        /// </summary>
        public static string GetColumnString(int column)
        {
            string letters = string.Empty;
            while (column > 0)
            {
                column--;
                letters = (char)('A' + column % 26) + letters;
                column /= 26;
            }
            return letters;
        }

        /// <summary>
        /// Text of a cell value. Excel hands numbers over as double, so 12.0 gives "12".
        /// </summary>
        public static string ConverToStringWithoutDecimalPoint(object value)
        {
            if (value is double number)
            {
                return number.ToString("0.###############", CultureInfo.InvariantCulture);
            }
            return value == null ? string.Empty : value.ToString();
        }
    }
}
