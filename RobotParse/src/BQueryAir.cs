/*
 * Builds and runs the fare listing queries for three scraped airline tables. Query turns
 * comma-separated filters into regular expressions and picks the SQL text for the chosen airline.
 * It then left-joins a caller-named table to mark each fare as edited or not. QueryDel runs a
 * simpler substring search on the same tables without the join. Both return the first result
 * table, or null when the airline has no SQL or nothing comes back.
 */
using System;
using System.Data;
using RobotCommon;

namespace RobotParse
{
    public class BQueryAir
    {
        private static BQueryAir _query;

        public static BQueryAir Instance
        {
            get { return _query ?? (_query = new BQueryAir()); }
        }

        /// <summary>
        /// selectAir must be a member name of EnumAirCompy, or Enum.Parse throws. Dates are sent as
        /// yyyy-MM-dd and both ends are inclusive. linkName names the table whose LinkId points at
        /// a fare id. isSeatsEqual1 adds a condition that drops rows whose seats equal 1.
        /// </summary>
        public  DataTable Query(string selectAir, DateTime dtBegin, DateTime dtEnd,
            string setoff, string arrivals, string flightNum, string linkName, string seats, bool isSeatsEqual1)
        {
            var curAir = (EnumAirCompy)Enum.Parse(typeof(EnumAirCompy), selectAir);
            var strFlightNum = flightNum.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // List entries become alternatives of one pattern: FD123,FD456 gives FD123|FD456, and
            // an empty list gives .* so every row passes. REGEXP matches anywhere in the value, so
            // FD1 also matches FD123.
            var strFl = strFlightNum.Length == 0 ? ".*" : string.Join("|", strFlightNum);
            var strSetOff = setoff.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var strSe = strSetOff.Length == 0 ? ".*" : string.Join("|", strSetOff);
            var strArrivals = arrivals.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            var strAr = strArrivals.Length == 0 ? ".*" : string.Join("|", strArrivals);

            var strWhere = isSeatsEqual1 ? "AND seats != 1" : "";
            var arrSeats = seats.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            // Seats are matched as text as well: 1,2 gives 1|2, which also keeps a seat count of
            // 12.
            var strSeats = arrSeats.Length == 0 ? ".*" : string.Join("|", arrSeats);

            // The raw setoff and arrivals strings go to LogUtil.RegisterLocal under keys made of
            // linkName plus -SETOFF or -ARRIVALS.
            LogUtil.RegisterLocal(linkName + "-SETOFF", setoff);
            LogUtil.RegisterLocal(linkName + "-ARRIVALS", arrivals);

            string sql = null;
            switch (curAir)
            {
                case EnumAirCompy.亚洲航空:
                     // A fare with no row in the link table gets a NULL LinkId and shows 未编辑.
                     // dep_time gets :00 inserted at position 6, so 08:30 becomes 08:30:00. For an
                     // arr_time like 23:10+1, the part before + becomes 23:10:00 and the part
                     // after it, 1, becomes the day gap; without a + the gap is empty. The
                     // displayed price is rounded up to a ten: 123 gives 123+(10-3)%10 = 130, and
                     // 120 stays 120. The unrounded value is kept in the next column.
                     sql =
                        @"SELECT a.id,b.id,b.LinkId,IF(ISNULL(b.LinkId),'未编辑','已编辑')AS 是否编辑,trip_type AS 航程类型,
                                        setoff AS 出发机场三字码,arrivals AS 到达机场三字码,
                                        air_company AS 航空公司,flight_number AS 航班号,departure_date AS 起飞日期,
                                        INSERT(dep_time,6,0,':00') AS 起飞时间,
                                        SUBSTRING_INDEX(INSERT(arr_time,6,0,':00'),'+',1) AS 到达时间,
                                        SUBSTRING_INDEX(IF(arr_time LIKE '%+%',arr_time,''),'+',-1) AS 间隔天数,
                                        (CONVERT(low_price,SIGNED)+(10-CONVERT(low_price,SIGNED)%10)%10) AS 该航班含税最低票价,
                                        low_price AS 实际该航班含税最低票价,seats AS 剩余座位数,
                                        seats AS 实际剩余座位数,entry_time AS 录入时间 FROM airasia a
                                   LEFT JOIN {5} b ON a.id = b.LinkId
                                   WHERE (departure_date >='{0}' AND departure_date <='{1}') 
                                     AND setoff REGEXP '{2}' AND REPLACE(arrivals,'1','I') REGEXP '{3}' 
                                     AND flight_number REGEXP '{4}'
                                     AND (seats REGEXP '{6}') {7}
                                     ORDER BY departure_date";

                    break;
                case EnumAirCompy.釜山航空:
                     // airbusan times have no colon, so one is added first: 0830 becomes 08:30 and
                     // then 08:30:00, and 0830+1 gives a day gap of 1. A fixed 单程 and an empty
                     // carrier are selected in place of trip type and carrier columns.
                     sql =
                        @"SELECT a.id,b.id,b.LinkId,IF(ISNULL(b.LinkId),'未编辑','已编辑')AS 是否编辑,'单程' AS 航程类型,
                                        setoff AS 出发机场三字码,arrivals AS 到达机场三字码,
                                        '' AS 航空公司,flight_number AS 航班号,departure_date AS 起飞日期,
                                        INSERT(INSERT(dep_time,3,0,':'),6,0,':00') AS 起飞时间,
                                        SUBSTRING_INDEX(INSERT(INSERT(arr_time,3,0,':'),6,0,':00'),'+',1) AS 到达时间,
                                        SUBSTRING_INDEX(IF(arr_time LIKE '%+%',arr_time,''),'+',-1) AS 间隔天数,
                                        (CONVERT(low_price,SIGNED)+(10-CONVERT(low_price,SIGNED)%10)%10) AS 该航班含税最低票价,
                                        low_price AS 实际该航班含税最低票价,seats AS 剩余座位数,
                                        seats AS 实际剩余座位数,entry_time AS 录入时间 FROM airbusan a
                                    LEFT JOIN {5} b ON a.id = b.LinkId
                                   WHERE (departure_date >='{0}' AND departure_date <='{1}') 
                                     AND setoff REGEXP '{2}' AND REPLACE(arrivals,'1','I') REGEXP '{3}' 
                                     AND flight_number REGEXP '{4}'
                                     AND (seats REGEXP '{6}') {7}
                                     ORDER BY departure_date";
                    break;
                case EnumAirCompy.飞鸟航空:
                    // Here the displayed arrival code also has each 1 replaced by I, matching the
                    // filter.
                    sql =
                        @"SELECT a.id,b.id,b.LinkId,IF(ISNULL(b.LinkId),'未编辑','已编辑')AS 是否编辑,'单程' AS 航程类型,
                                        setoff AS 出发机场三字码,REPLACE(arrivals,'1','I') AS 到达机场三字码,
                                        '' AS 航空公司,flight_number AS 航班号,departure_date AS 起飞日期,
                                        INSERT(dep_time,6,0,':00') AS 起飞时间,
                                        SUBSTRING_INDEX(INSERT(arr_time,6,0,':00'),'+',1) AS 到达时间,
                                        SUBSTRING_INDEX(IF(arr_time LIKE '%+%',arr_time,''),'+',-1) AS 间隔天数,
                                        (CONVERT(low_price,SIGNED)+(10-CONVERT(low_price,SIGNED)%10)%10) AS 该航班含税最低票价,
                                        low_price AS 实际该航班含税最低票价,seats AS 剩余座位数,
                                        seats AS 实际剩余座位数,entry_time AS 录入时间 FROM nokair a
                                    LEFT JOIN {5} b ON a.id = b.LinkId
                                   WHERE (departure_date >='{0}' AND departure_date <='{1}') 
                                     AND setoff REGEXP '{2}' AND REPLACE(arrivals,'1','I') REGEXP '{3}' 
                                     AND flight_number REGEXP '{4}'
                                     AND (seats REGEXP '{6}') {7}
                                     ORDER BY departure_date";
                    break;
            }
            // An airline without a case leaves sql null, so the method returns null, just as it
            // does for an empty result.
            if (string.IsNullOrEmpty(sql))
                return null;
            var strBegin = dtBegin.ToString("yyyy-MM-dd");
            var strEnd = dtEnd.ToString("yyyy-MM-dd");
            // Filter values go through Value for their quoted context and the link table goes
            // through Identifier. strWhere is a fixed fragment and goes in as is.
            var ds = MySQLHelper.Query(string.Format(sql, strBegin, strEnd, SqlEscape.Value(strSe), SqlEscape.Value(strAr),
                SqlEscape.Value(strFl), SqlEscape.Identifier(linkName), SqlEscape.Value(strSeats), strWhere), Commutil.MysqlConnection);
            if (ds == null || ds.Tables.Count == 0)
                return null;
            return ds.Tables[0];
        }

        /// <summary>
        /// Unlike Query, setoff and arrivals are single substrings matched with LIKE, where an
        /// empty value matches all. No link table is joined, and each row carries ID as its last
        /// column. It returns null under the same conditions as Query.
        /// </summary>
        public DataTable QueryDel(string selectAir, DateTime dtBegin, DateTime dtEnd,string setoff,string arrivals)
        {
            var curAir = (EnumAirCompy)Enum.Parse(typeof(EnumAirCompy), selectAir);
           
            string sql = null;
            switch (curAir)
            {
                case EnumAirCompy.亚洲航空:
                     sql =
                        @"SELECT trip_type AS 航程类型,setoff AS 出发机场三字码,arrivals AS 到达机场三字码,
                                        air_company AS 航空公司,flight_number AS 航班号,departure_date AS 起飞日期,
                                        (CONVERT(low_price,SIGNED)+(10-CONVERT(low_price,SIGNED)%10)%10) AS 该航班含税最低票价,
                                        low_price AS 实际该航班含税最低票价,seats AS 剩余座位数,
                                        seats AS 实际剩余座位数,entry_time AS 录入时间,ID FROM airasia 
                                   WHERE (departure_date >='{0}' AND departure_date <='{1}') 
                                     AND setoff like '%{2}%' AND arrivals like'%{3}%' 
                                     ORDER BY departure_date";

                    break;
                case EnumAirCompy.釜山航空:
                     sql =
                        @"SELECT '单程' AS 航程类型, setoff AS 出发机场三字码,arrivals AS 到达机场三字码,
                                        '' AS 航空公司,flight_number AS 航班号,departure_date AS 起飞日期,
                                        (CONVERT(low_price,SIGNED)+(10-CONVERT(low_price,SIGNED)%10)%10) AS 该航班含税最低票价,
                                        low_price AS 实际该航班含税最低票价,seats AS 剩余座位数,
                                        seats AS 实际剩余座位数,entry_time AS 录入时间,ID FROM airbusan a
                                   WHERE (departure_date >='{0}' AND departure_date <='{1}') 
                                     AND setoff like '%{2}%' AND arrivals like'%{3}%' 
                                     ORDER BY departure_date";
                    break;
                case EnumAirCompy.飞鸟航空:
                    // For nokair the arrivals substring is compared after each 1 is replaced by I,
                    // as in Query.
                    sql =
                        @"SELECT '单程' AS 航程类型, setoff AS 出发机场三字码,REPLACE(arrivals,'1','I') AS 到达机场三字码,
                                        '' AS 航空公司,flight_number AS 航班号,departure_date AS 起飞日期,
                                        (CONVERT(low_price,SIGNED)+(10-CONVERT(low_price,SIGNED)%10)%10) AS 该航班含税最低票价,
                                        low_price AS 实际该航班含税最低票价,seats AS 剩余座位数,
                                        seats AS 实际剩余座位数,entry_time AS 录入时间,ID FROM nokair a
                                   WHERE (departure_date >='{0}' AND departure_date <='{1}') 
                                     AND setoff like '%{2}%' AND REPLACE(arrivals,'1','I') like'%{3}%' 
                                     ORDER BY departure_date";
                    break;
            }
            if (string.IsNullOrEmpty(sql))
                return null;
            var strBegin = dtBegin.ToString("yyyy-MM-dd");
            var strEnd = dtEnd.ToString("yyyy-MM-dd");
            var ds = MySQLHelper.Query(string.Format(sql, strBegin, strEnd, SqlEscape.Value(setoff), SqlEscape.Value(arrivals)), Commutil.MysqlConnection);
            if (ds == null || ds.Tables.Count == 0)
                return null;
            return ds.Tables[0];
        }
    }
}
