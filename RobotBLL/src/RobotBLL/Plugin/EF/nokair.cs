/*
 * Holds one row of flight fare data; every property except the long id and the nullable entry_time
 * is a string, so dates, times, prices and seat counts are stored as unparsed text.
 */
using System;

namespace RobotBLL.Plugin.EF
{
    /// <summary>
    /// 泰国航空
    /// </summary>
    public class nokair
    {
        public long id { get; set; }
        public string setoff { get; set; }
        public string arrivals { get; set; }
        public string flight_number { get; set; }
        public string departure_date { get; set; }
        public string low_price { get; set; }
        public DateTime? entry_time { get; set; }
        public string trip_type { get; set; }
        public string seats { get; set; }
        public string air_type { get; set; }
        public string dep_time { get; set; }
        public string arr_time { get; set; }
        public string unkey { get; set; }
        public string price_thb { get; set; }
    }
}
