/*
 * Reads and writes the citycode table, which pairs city codes with airport codes. One lazily
 * created instance serves all callers. Lookups return either CityAirport objects or a bare
 * two-column table, and EditObject lets each CityAirport supply its own insert or update
 * statement.
 */
using System.Collections.Generic;
using System.Linq;
using RobotCommon;

namespace RobotParse
{
    /// <summary>
    /// 机场和城市关系信息
    /// </summary>
    public class BCityAirport
    {
        private static BCityAirport _cityAirport;

        private BCityAirport()
        {
        }

        public static BCityAirport Instance
        {
            get { return _cityAirport ?? (_cityAirport = new BCityAirport()); }
        }
        /// <summary>
        /// 根据城市码和机场码查询
        /// </summary>
        /// <param name="cityCode"></param>
        /// <param name="airCode"></param>
        /// <returns></returns>
        public List<CityAirport> Query(string cityCode, string airCode)
        {
            List<CityAirport> lsCity = new List<CityAirport>();
            // Both filters are substring LIKE matches, so an empty or null code matches every row,
            // because null formats as nothing. Note that airCode fills {0} and cityCode fills {1}.
            // A state of '0' is shown as 正常使用 and anything else as 停止.
            var ds = MySQLHelper.Query(string.Format(
                @"SELECT id,airportcode,citycode,cityname,airportname,
                                        IF(state='0','正常使用','停止') AS StateName,entrytime FROM citycode 
                                   WHERE airportcode like '%{0}%' AND citycode like'%{1}%' 
                                     ORDER BY id", SqlEscape.Value(airCode), SqlEscape.Value(cityCode)));
            if (ds == null || ds.Tables.Count == 0)
                return lsCity;
            lsCity.AddRange(ds.Tables[0].Rows.Cast<System.Data.DataRow>().Select((row) =>
            {
                return new CityAirport(row);
            }));
            return lsCity;
        }

        /// <summary>
        /// Returns only airportcode and citycode, so these rows cannot build a CityAirport. A
        /// missing result becomes an empty table.
        /// </summary>
        public  System.Data.DataTable Query()
        {
            var ds = MySQLHelper.Query(
                @"SELECT airportcode,citycode FROM citycode ORDER BY id");
            if (ds == null || ds.Tables.Count == 0)
                return new System.Data.DataTable();
            return ds.Tables[0];
        }

        public int EditObject(CityAirport o)
        {
            // An Id of 0 marks a new record and uses the insert statement; any other Id updates
            // that row.
            var sql = o.Id == 0 ? o.Sql : o.SqlUpdate;
            return MySQLHelper.ExecuteSql(sql, MySQLHelper.ConnectionString);
        }

        /// <summary>
        /// Matches the exact code pair whatever its state.
        /// </summary>
        public  bool IsExist(CityAirport o)
        {
            return MySQLHelper.Exists(string.Format(@"SELECT 1 FROM citycode where citycode='{0}' AND airportcode='{1}'",
                SqlEscape.Value(o.CityCode), SqlEscape.Value(o.AirportCode)));
        }
    }
}
