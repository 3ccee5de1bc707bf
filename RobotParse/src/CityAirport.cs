/*
 * Holds one row of the citycode table and produces the SQL that stores it. An instance is either
 * built from a query row or filled in by hand. Sql inserts a new pairing and SqlUpdate rewrites
 * the codes of an existing Id; BCityAirport.EditObject chooses between them by Id.
 */
using System;
using System.Data;

namespace RobotParse
{
    /// <summary>
    /// 机场
    /// </summary>
    public class CityAirport
    {
        private int _id;

        private string _cityCode;

        private string _airportCode;

        private string _cityName;

        private string _airportName;

        private string _stateName;

        private string _entryTime;

        public CityAirport()
        {

        }

        /// <summary>
        /// Expects the columns of BCityAirport's detailed query: id, citycode, airportcode,
        /// cityname, airportname, StateName and entrytime. DataRow column lookup falls back to
        /// ignoring case, so EntryTime finds entrytime.
        /// </summary>
        public CityAirport(DataRow dr)
        {
            Id = Convert.ToInt32(dr["id"]);
            CityCode = dr["citycode"].ToString();
            AirportCode = dr["airportcode"].ToString();
            CityName = dr["cityname"].ToString();
            AirportName = dr["airportname"].ToString();
            StateName = dr["StateName"].ToString();
            EntryTime = dr["EntryTime"].ToString();          
        }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string CityCode
        {
            get { return _cityCode; }
            set { _cityCode = value; }
        }

        public string AirportCode
        {
            get { return _airportCode; }
            set { _airportCode = value; }
        }

        public string CityName
        {
            get { return _cityName; }
            set { _cityName = value; }
        }

        public string AirportName
        {
            get { return _airportName; }
            set { _airportName = value; }
        }

        /// <summary>
        /// Always 0, so every inserted row is stored with state '0', which the detailed query shows
        /// as 正常使用.
        /// </summary>
        public int State
        {
            get {
                return 0;
            }
        }

        public string StateName
        {
            get { return _stateName; }
            set { _stateName = value; }
        }

        public string EntryTime
        {
            get { return _entryTime; }
            set { _entryTime = value; }
        }

        public string Sql
        {
            get
            {
                // The insert selects from dual and runs only when no row already has the same city
                // code, airport code and state, so a duplicate adds nothing. entrytime is the
                // local clock at the moment the property is read.
                return string.Format(@"INSERT INTO citycode (citycode,airportcode,cityname,airportname,state,entrytime)
                                         SELECT '{0}','{1}','{2}','{3}','{4}','{5}' FROM dual
                                  WHERE NOT EXISTS (SELECT 1 FROM citycode where citycode='{0}' AND airportcode='{1}' AND state='{4}')",
                    SqlEscape.Value(CityCode), SqlEscape.Value(AirportCode), SqlEscape.Value(CityName), SqlEscape.Value(AirportName),
                    State, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
        }

        public string SqlUpdate
        {
            get
            {
                // Only the two codes change; the names, state and entry time keep their stored
                // values.
                return string.Format(@"Update citycode Set citycode='{0}',airportcode='{1}' where Id={2}",
                    SqlEscape.Value(CityCode), SqlEscape.Value(AirportCode), Id);
            }
        }
    }
}
