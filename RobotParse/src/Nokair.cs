/*
 * Holds one scraped nokair fare and renders it as a parenthesized list of thirteen quoted values,
 * one row of a multi-row insert.
 */
using System;

namespace RobotParse
{
    public class Nokair
    {
        public string SetOff { get; set; }

        public string Arrivals { get; set; }

        public string FlightNumber { get; set; }

        public string DepartureDate { get; set; }

        public string LowPrice { get; set; }

        public string PriceThb { get; set; }

        public string TripType { get; set; }

        public string Seats { get; set; }

        public string AirCompany { get; set; }

        public string DepTime { get; set; }

        public string ArrTime { get; set; }

        public string UnKey { get; set; }

        public string AirType { get; set; }

        /// <summary>
        /// Recomputed on each read, so two reads can give different seconds.
        /// </summary>
        public string EntryTime
        {
            get
            {
                return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }

        public string Sql
        {
            get
            {
                // The order is SetOff, Arrivals, FlightNumber, DepartureDate, LowPrice, EntryTime,
                // TripType, Seats, AirType, DepTime, ArrTime, UnKey, PriceThb. This differs from
                // the property order and must match the caller's column list. AirCompany is left
                // out, and a null value becomes ''.
                return string.Format(@"('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}')",
                    SqlEscape.Value(SetOff), SqlEscape.Value(Arrivals), SqlEscape.Value(FlightNumber), SqlEscape.Value(DepartureDate),
                    SqlEscape.Value(LowPrice), EntryTime, SqlEscape.Value(TripType), SqlEscape.Value(Seats), SqlEscape.Value(AirType),
                    SqlEscape.Value(DepTime), SqlEscape.Value(ArrTime), SqlEscape.Value(UnKey), SqlEscape.Value(PriceThb));
            }
        }
    }
}
