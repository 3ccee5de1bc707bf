/*
 * Escapes text for SQL built by string formatting. Value prepares text to sit between single
 * quotes. Identifier cuts a table name down to a fixed set of characters. Both return null or
 * empty input unchanged.
 */
using System.Text;

namespace RobotParse
{
    /// <summary>
    /// 拼接SQL文本时的转义
    /// </summary>
    internal static class SqlEscape
    {
        /// <summary>
        /// 转义字符串常量中的引号和反斜杠
        /// </summary>
        public static string Value(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            // Backslashes and single quotes are both doubled, so O'Hare becomes O''Hare.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 表名只保留字母、数字、下划线、点和$
        /// </summary>
        public static string Identifier(string name)
        {
            if (string.IsNullOrEmpty(name))
                return name;
            var sb = new StringBuilder();
            foreach (var ch in name)
            {
                // Any other character is dropped rather than rejected, so link-table becomes
                // linktable. IsLetterOrDigit also keeps non-ASCII letters.
                if (char.IsLetterOrDigit(ch) || ch == '_' || ch == '.' || ch == '$')
                    sb.Append(ch);
            }
            return sb.ToString();
        }
    }
}
