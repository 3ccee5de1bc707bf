/*
 * Turns each row of a grid into a list of (column name, text) pairs by following a column map,
 * then passes them to NpoiRowsHelper.Export to write the workbook. Value picks each cell's text
 * from one of these: a fixed value, a city code, a two-character airline code, a number plus an
 * offset, or a text with a prefix.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using RobotCommon;

namespace RobotSpider
{
    /// <summary>
    /// 按列映射导出表格（ExportUtil 用），写文件交给 NpoiRowsHelper
    /// </summary>
    public static class NpoiHelper
    {
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="columns">列名 → （表格列，固定值）</param>
        /// <param name="dataGrid">数据表格，每行导出一行</param>
        /// <param name="cache">机场三字码 → 城市码</param>
        /// <param name="name">工作表名</param>
        /// <param name="fileName">文件名</param>
        /// <param name="log">导出结果</param>
        /// <param name="templateName">调用方传同一模版名</param>
        public static void Export(Dictionary<string, Tuple<string, string>> columns, DataGridViewX dataGrid,
            Dictionary<string, string> cache, string name, string fileName, out string log, string templateName = null)
        {
            // The key is the grid row index, so each grid row gives exactly one entry, and each
            // entry lists its columns in the column map's enumeration order.
            var rows = new Dictionary<int, List<Tuple<string, string>>>();
            foreach (DataGridViewRow g in dataGrid.Rows)
                rows[g.Index] = columns.Select(c => Tuple.Create(c.Key, Value(c.Key, c.Value, g, cache))).ToList();
            NpoiRowsHelper.Export(rows, name, fileName, out log);
        }

        /// <summary>
        /// 无表格列取固定值；航空公司取航班号前两位；城市取三字码对应城市码；
        /// 固定值为数字时加到列值上（儿童价），否则作前缀（销售日期）
        /// </summary>
        private static string Value(string head, Tuple<string, string> col, DataGridViewRow g, Dictionary<string, string> cache)
        {
            // A column mapped to no grid column never reads a cell, so every row gets the same
            // fixed text.
            if (string.IsNullOrEmpty(col.Item1)) return col.Item2;
            string val = Normal.ParseString(g.Cells[col.Item1].Value);
            // "CA1234" becomes "CA"; a value without two adjacent word characters is left
            // unchanged.
            if (head.EndsWith("航空公司")) return Regex.Replace(val, @"(\w{2}).*", "$1");
            if (head.EndsWith("城市")) return cache.ContainsKey(val) ? cache[val] : val;
            double add;
            // With fixed value "50" and cell "1200" this returns "1250"; any non-numeric fixed
            // value is trimmed and placed in front of the cell text instead.
            if (double.TryParse(col.Item2, NumberStyles.Any, CultureInfo.InvariantCulture, out add))
                return (Normal.ParseDouble(val) + add).ToString(CultureInfo.InvariantCulture);
            return col.Item2.Trim() + val;
        }
    }
}
