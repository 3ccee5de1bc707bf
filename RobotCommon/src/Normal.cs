/*
 * Extension conversions on object that never throw and read text and numbers in the invariant
 * culture.
 */
using System;
using System.Globalization;

namespace RobotCommon
{
    /// <summary>
    /// 取值转换：null、DBNull 和无法转换的值得到 "" 或 0
    /// </summary>
    public static class Normal
    {
        public static string ParseString(this object obj)
        {
            if (obj == null || obj is DBNull) return "";
            return Convert.ToString(obj, CultureInfo.InvariantCulture);
        }

        public static int ParseInt(this object obj)
        {
            int i;
            // Whole numbers parse directly; otherwise the double fallback truncates toward zero,
            // so "3.9" gives 3, "-2.5" gives -2 and "abc" gives 0.
            if (int.TryParse(ParseString(obj).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
            return (int)ParseDouble(obj);
        }

        public static double ParseDouble(this object obj)
        {
            double d;
            return double.TryParse(ParseString(obj).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
        }
    }
}
