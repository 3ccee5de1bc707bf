/*
 * Holds one scraped AiraSia fare record as plain strings and renders it, through Sql, as a
 * parenthesised list of twelve quoted values. Each text field is escaped for the database type
 * chosen in AppUtil.Instance.SelectDbType. EntryTime is not stored; it is taken from the clock at
 * the moment Sql is read. Fields left null come out as empty quotes, because string.Format prints
 * a null argument as nothing.
 */
using System;
using RobotCommon;
using System.Web.UI;
using System.Windows.Forms;
using System.Data.OleDb;

namespace RobotParse
{
   public class AiraSia
    {
        
            private string _setOff;
            private string _arrivals;
            private string _flightNumber;
            private string _departureDate;
            private string _lowPrice;
            private string _tripType;
            private string _seats;
            private string _airCompany;
            private string _unKey;
            private string _depTime;
            private string _arrTime;

            public string SetOff
            {
                get
                {
                    return _setOff;
                }
                set
                {
                    _setOff = value;
                }
            }
            public string Arrivals
            {
                get
                {
                    return _arrivals;
                }
                set
                {
                    _arrivals = value;
                }
            }

            public string FlightNumber
            {
                get
                {
                    return _flightNumber;
                }
                set
                {
                    _flightNumber = value;
                }
            }

            public string DepartureDate
            {
                get
                {
                    return _departureDate;
                }
                set
                {
                    _departureDate = value;
                }
            }
            public string LowPrice
            {
                get
                {
                    return _lowPrice;
                }
                set
                {
                    _lowPrice = value;
                }
            }

            public string TripType
            {
                get
                {
                    return _tripType;
                }
                set
                {
                    _tripType = value;
                }
            }
            
            public string Seats
            {
                get
                {
                    return _seats;
                }
                set
                {
                    _seats = value;
                }
            }
            public string AirCompany
            {
                get
                {
                    return _airCompany;
                }
                set
                {
                    _airCompany = value;
                }
            }

            public string UnKey
            {
                get
                {
                    return _unKey;
                }
                set
                {
                    _unKey = value;
                }
            }

            /// <summary>
            /// Local time at each read in yyyy-MM-dd HH:mm:ss form; two reads of Sql can give
            /// different entry times.
            /// </summary>
            public string EntryTime
            {
                get
                {
                    return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }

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
          

            /// <summary>
            /// Values appear in the order SetOff, Arrivals, FlightNumber, DepartureDate, LowPrice,
            /// EntryTime, TripType, Seats, AirCompany, UnKey, DepTime, ArrTime. Any INSERT that
            /// uses this tuple must list its columns in that same order.
            /// </summary>
            public string Sql
            {
                get
                {
                    // EntryTime is the only value not passed through EscapeSql; its format holds
                    // only digits, dashes, colons and a space.
                    return string.Format("('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}')", EscapeSql(SetOff), EscapeSql(Arrivals), EscapeSql(FlightNumber), EscapeSql(DepartureDate), EscapeSql(LowPrice),EntryTime, EscapeSql(TripType), EscapeSql(Seats), EscapeSql(AirCompany), EscapeSql(UnKey), EscapeSql(DepTime), EscapeSql(ArrTime));
                }
            }

            /// <summary>
            /// Null and empty values are returned unchanged; MySQL values use
            /// MySqlHelper.EscapeString, and otherwise each single quote is doubled, so it's
            /// becomes it''s.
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
