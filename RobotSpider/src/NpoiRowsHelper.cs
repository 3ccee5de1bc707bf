/*
 * Writes rows of (column name, value) pairs to a new workbook with a single sheet and reports a
 * summary line through log. The file's extension picks the format: the binary workbook for .xls
 * and the XML workbook for any other extension.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace RobotSpider
{
    /// <summary>
    /// Excel导出（NPOI）：.xls 写 Excel97-2003，其他扩展名写 Excel2007
    /// </summary>
    public static class NpoiRowsHelper
    {
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="rows">每行的（列名，值），各行列名相同</param>
        /// <param name="sheetName">工作表名</param>
        /// <param name="fileName">文件名</param>
        /// <param name="log">导出结果</param>
        public static void Export(Dictionary<int, List<Tuple<string, string>>> rows, string sheetName, string fileName, out string log)
        {
            IWorkbook book = ".xls".Equals(Path.GetExtension(fileName), StringComparison.OrdinalIgnoreCase)
                ? (IWorkbook)new HSSFWorkbook()
                : new XSSFWorkbook();
            ISheet sheet = book.CreateSheet(sheetName);
            int r = 0;
            foreach (var row in rows.Values)
            {
                // Before the first data row, that row's column names are written as the header. So
                // 3 input rows fill 4 sheet lines: the header and then rows 1 to 3.
                if (r == 0) Fill(sheet.CreateRow(r++), row, true);
                Fill(sheet.CreateRow(r++), row, false);
            }
            // FileMode.Create replaces any existing file with this name.
            using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
            log = string.Format("{0}：导出{1}条，文件{2}", sheetName, rows.Count, fileName);
        }

        private static void Fill(IRow row, List<Tuple<string, string>> cells, bool isHead)
        {
            for (int c = 0; c < cells.Count; c++)
                row.CreateCell(c).SetCellValue(isHead ? cells[c].Item1 : cells[c].Item2);
        }
    }
}
