/*
 * Holds one city and airport code row as a mutable object: a long id, four strings, a nullable int
 * state and a nullable entry time. Each value sits behind a lowercase public property that reads
 * or writes its underscore-prefixed field directly, with no validation.
 */
using System;

namespace RobotBLL.Plugin.EF
{
    public class citycode
    {
        private long _id;
        /// <summary>
        /// A member named citycode would not compile inside class citycode, because C# forbids a
        /// member sharing its enclosing type's name, so the property is citycode1.
        /// </summary>
        private string _citycode1;
        private string _airportcode;
        private string _cityname;
        private string _airportname;
        /// <summary>
        /// state is int?, so null (never set) and 0 are different values, and filters on state must
        /// treat null explicitly.
        /// </summary>
        private int? _state;
        /// <summary>
        /// entrytime is null until assigned, because nothing in the class stamps it automatically.
        /// </summary>
        private DateTime? _entrytime;
        public long id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        public string citycode1
        {
            get
            {
                return _citycode1;
            }
            set
            {
                _citycode1 = value;
            }
        }
        public string airportcode
        {
            get
            {
                return _airportcode;
            }
            set
            {
                _airportcode = value;
            }
        }

        public string cityname
        {
            get
            {
                return _cityname;
            }
            set
            {
                _cityname = value;
            }
        }

        public string airportname
        {
            get
            {
                return _airportname;
            }
            set
            {
                _airportname = value;
            }
        }

        public int? state
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }
        public DateTime? entrytime
        {
            get
            {
                return _entrytime;
            }
            set
            {
                _entrytime = value;
            }
        }
    }
}
