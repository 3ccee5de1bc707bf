/*
 * Holds one record as a mutable object with two long identifiers (id and LinkId) and twenty-six
 * strings. Each value is exposed through a property that returns or stores its field unchanged.
 * Prices, taxes, flags, dates and stock counts are all text, so parsing and validation fall to
 * whatever reads or writes them. No constructor sets defaults, so every string starts as null and
 * both longs start at 0.
 */
namespace RobotBLL.Plugin.EF
{
    /// <summary>
    /// Equals and GetHashCode are not overridden, so instances compare by reference.
    /// </summary>
    public class ctrip
    {
        /// <summary>
        /// Only _id uses an underscore prefix, and its property is the lowercase id while the
        /// others are PascalCase. Both names are public or mapped as they stand.
        /// </summary>
        private long _id;
        /// <summary>
        /// LinkId is a plain long that nothing here resolves or checks, so a value of 0 or one
        /// pointing at no record is accepted.
        /// </summary>
        private long linkId;
        private string airType;
        private string availableFlights;
        /// <summary>
        /// Taxes, NoBabySeatPrice and NoBabySeatTaxes are strings, so a value like "1,050" or an
        /// empty string is stored as given, and no arithmetic happens in this class.
        /// </summary>
        private string taxes;
        private string leg;
        private string noBabySeatPrice;
        private string noBabySeatTaxes;
        private string applyNation;
        private string exceptNation;
        private string passengersAge;
        private string rebate;
        private string stayMoney;
        /// <summary>
        /// IsGoChange and IsAllReturnTicket are strings, not bool, so their meaning depends on the
        /// stored text. Callers must compare them as strings, and null, empty and any other word
        /// are all accepted.
        /// </summary>
        private string isGoChange;
        /// <summary>
        /// Each price has a separate currency string (GoCurrency, AllReturnCurrency). The class
        /// does not tie them together, so setting a price without its currency leaves them out of
        /// step.
        /// </summary>
        private string goChangePrice;
        private string goCurrency;
        private string isAllReturnTicket;
        private string allReturnPrice;
        private string allReturnCurrency;
        private string noShow;
        private string remarksTicket;
        /// <summary>
        /// JobsTime and TravelDates are plain strings, so range checks or ordering need the caller
        /// to parse them first.
        /// </summary>
        private string jobsTime;
        private string schedule;
        private string productType;
        private string flightNumber;
        private string shippingSpace;
        private string travelDates;
        /// <summary>
        /// SaleStock is text rather than a number, so decrementing stock means parsing, changing
        /// and writing the string back.
        /// </summary>
        private string saleStock;
        /// <summary>
        /// Every property below is a pass-through: the getter returns the field, and the setter
        /// stores value without a null, empty or format check.
        /// </summary>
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

        public long LinkId
        {
            get
            {
                return linkId;
            }
            set
            {
                linkId = value;
            }
        }
        public string AirType
        {
            get
            {
                return airType;
            }
            set
            {
                airType = value;
            }
        }
        public string AvailableFlights
        {
            get
            {
                return availableFlights;
            }
            set
            {
                availableFlights = value;
            }
        }
        public string Taxes
        {
            get
            {
                return taxes;
            }
            set
            {
                taxes = value;
            }
        }
        public string Leg
        {
            get
            {
                return leg;
            }
            set
            {
                leg = value;
            }
        }
        public string NoBabySeatPrice
        {
            get
            {
                return noBabySeatPrice;
            }
            set
            {
                noBabySeatPrice = value;
            }
        }
        public string NoBabySeatTaxes
        {
            get
            {
                return noBabySeatTaxes;
            }
            set
            {
                noBabySeatTaxes = value;
            }
        }
        public string ApplyNation
        {
            get
            {
                return applyNation;
            }
            set
            {
                applyNation = value;
            }
        }
        public string ExceptNation
        {
            get
            {
                return exceptNation;
            }
            set
            {
                exceptNation = value;
            }
        }
        public string PassengersAge
        {
            get
            {
                return passengersAge;
            }
            set
            {
                passengersAge = value;
            }
        }
        public string Rebate
        {
            get
            {
                return rebate;
            }
            set
            {
                rebate = value;
            }
        }
        public string StayMoney
        {
            get
            {
                return stayMoney;
            }
            set
            {
                stayMoney = value;
            }
        }
        public string IsGoChange
        {
            get
            {
                return isGoChange;
            }
            set
            {
                isGoChange = value;
            }
        }
        public string GoChangePrice
        {
            get
            {
                return goChangePrice;
            }
            set
            {
                goChangePrice = value;
            }
        }
        public string GoCurrency
        {
            get
            {
                return goCurrency;
            }
            set
            {
                goCurrency = value;
            }
        }
        public string IsAllReturnTicket
        {
            get
            {
                return isAllReturnTicket;
            }
            set
            {
                isAllReturnTicket = value;
            }
        }
        public string AllReturnPrice
        {
            get
            {
                return allReturnPrice;
            }
            set
            {
                allReturnPrice = value;
            }
        }
        public string AllReturnCurrency
        {
            get
            {
                return allReturnCurrency;
            }
            set
            {
                allReturnCurrency = value;
            }
        }
        public string NoShow
        {
            get
            {
                return noShow;
            }
            set
            {
                noShow = value;
            }
        }
        public string RemarksTicket
        {
            get
            {
                return remarksTicket;
            }
            set
            {
                remarksTicket = value;
            }
        }
        public string JobsTime
        {
            get
            {
                return jobsTime;
            }
            set
            {
                jobsTime = value;
            }
        }
        public string Schedule
        {
            get
            {
                return schedule;
            }
            set
            {
                schedule = value;
            }
        }
        public string ProductType
        {
            get
            {
                return productType;
            }
            set
            {
                productType = value;
            }
        }
        public string FlightNumber
        {
            get
            {
                return flightNumber;
            }
            set
            {
                flightNumber = value;
            }
        }
        public string ShippingSpace
        {
            get
            {
                return shippingSpace;
            }
            set
            {
                shippingSpace = value;
            }
        }
        public string TravelDates
        {
            get
            {
                return travelDates;
            }
            set
            {
                travelDates = value;
            }
        }
        /// <summary>
        /// SaleStock follows the same pass-through pattern, so a negative or non-numeric value is
        /// kept as given.
        /// </summary>
        public string SaleStock
        {
            get
            {
                return saleStock;
            }
            set
            {
                saleStock = value;
            }
        }

    }
}
