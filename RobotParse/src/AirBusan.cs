/*
 * Holds one scraped AirBusan fare record, including a PriceKrw field and an aircraft type, and
 * renders it through Sql as a parenthesised list of thirteen quoted, escaped values. EntryTime is
 * read from the clock each time Sql is built. Null fields come out as empty quotes.
 */
using System;
using RobotCommon;
using System.Web.UI;
using System.Windows.Forms;
using System.Data.OleDb;

namespace RobotParse
{
    /// <summary>
    /// 釜山航速途径
    /// </summary>
   public class AirBusan
    {
        private string   _setOff;
        private string   _arrivals;
        private string   _flightNumber;
        private string   _departureDate;
        private string   _lowPrice;
        private string   _priceKrw;
        private string   _tripType;
        private string   _Seats;
        private string   _airCompany;
        private string   _airType;
        private string  _depTime;
        private string  _arrTime;
        private string   _unKey;
        public string SetOff
        {
            get { return _setOff; }
            set { _setOff = value; }
        }
        public string Arrivals
        {
            get { return _arrivals; }
            set { _arrivals = value; }
        }
        public string FlightNumber
        {
            get { return _flightNumber; }
            set { _flightNumber = value; }
        }
        public string DepartureDate
        {
            get { return _departureDate; }
            set { _departureDate = value; }
        }
        public string LowPrice
        {
            get { return _lowPrice; }
            set { _lowPrice = value; }
        }
        public string PriceKrw
        {
            get { return _priceKrw; }
            set { _priceKrw = value; }
        }
        public string TripType
        {
            get { return _tripType; }
            set { _tripType = value; }
        }
        public string Seats
        {
            get { return _Seats; }
            set { _Seats = value; }
        }
        public string AirCompany
        {
            get { return _airCompany; }
            set { _airCompany = value; }
        }
        public string AirType
        {
            get { return _airType; }
            set { _airType = value; }
        }
        public string DepTime
        {
            get { return _depTime; }
            set { _depTime = value; }
        }
        public string ArrTime
        {
            get { return _arrTime; }
            set { _arrTime = value; }
        }

        public string UnKey
        {
            get { return _unKey; }
            set { _unKey = value; }
        }

        /// <summary>
        /// Gives the current local time in yyyy-MM-dd HH:mm:ss form each time it is read; nothing
        /// is stored.
        /// </summary>
        public string EntryTime
        {
            get
            {
                return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }

        }

        /// <summary>
        /// Order: SetOff, Arrivals, FlightNumber, DepartureDate, LowPrice, EntryTime, TripType,
        /// Seats, AirType, DepTime, ArrTime, UnKey, PriceKrw. AirCompany is not part of this tuple,
        /// and the column list of any INSERT using it must follow this order.
        /// </summary>
        public string Sql
        {
            get
            {
                return string.Format("('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}')", EscapeSql(SetOff), EscapeSql(Arrivals), EscapeSql(FlightNumber), EscapeSql(DepartureDate), EscapeSql(LowPrice), EntryTime, EscapeSql(TripType), EscapeSql(Seats),EscapeSql(AirType),EscapeSql(DepTime),EscapeSql(ArrTime),EscapeSql(UnKey),EscapeSql(PriceKrw));
            }
        }

        /// <summary>
        /// Doubles single quotes, or uses MySqlHelper.EscapeString when MySQL is selected; null and
        /// empty values pass through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            if (AppUtil.Instance.SelectDbType == EnumDbType.MysqlDatabase)
                return MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
            return value.Replace("'", "''");
        }
    }
}
