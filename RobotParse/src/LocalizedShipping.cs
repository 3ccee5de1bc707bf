/*
 * Holds the localized shipping cost block, which Variation.localized_shipping refers to, with the
 * same four string fields as the other localized price classes.
 */
namespace RobotParse
{
    public class LocalizedShipping
    {
        /// <summary>
        /// The value is text; parsing it and handling its currency are left to the caller.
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
