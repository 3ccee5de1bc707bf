/*
 * Turns any enum type T into a two-column table with one row per value from Enum.GetValues: the
 * number goes in Id through Convert.ToInt32 and the member name in Name.
 */
using System;
using System.Data;

namespace RobotCommon
{
    public static class EnumUtil
    {
        /// <summary>
        /// 枚举转成表：Id(int) 为值，Name 为名称
        /// </summary>
        public static DataTable Enum2Table<T>()
        {
            var dt = new DataTable();
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("Name", typeof(string));
            foreach (var v in Enum.GetValues(typeof(T)))
                dt.Rows.Add(Convert.ToInt32(v), Enum.GetName(typeof(T), v));
            return dt;
        }
    }
}
