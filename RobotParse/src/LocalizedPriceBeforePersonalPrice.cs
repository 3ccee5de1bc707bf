/*
 * Holds one localized money block: the value as text, a table id, a currency symbol and a currency
 * code, each matched to the JSON key of the same name.
 */
namespace RobotParse
{
    public class LocalizedPriceBeforePersonalPrice
    {
        /// <summary>
        /// The value is kept as a string, so any arithmetic on it needs parsing by the caller
        /// first.
        /// </summary>
        private string _localized_value;
        public string localized_value
        {
            get { return _localized_value; }
            set { _localized_value = value; }
        }

        private string _table_id;
        public string table_id
        {
            get { return _table_id; }
            set { _table_id = value; }
        }

        private string _symbol;
        public string symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }

        private string _currency_code;
        public string currency_code
        {
            get { return _currency_code; }
            set { _currency_code = value; }
        }
    }
}
