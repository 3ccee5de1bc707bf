/*
 * Holds a currency amount with symbol, code and table id as plain settable properties.
 */
namespace RobotPublish
{
    public class LocalizedValue
    {
        /// <summary>
        /// Unlike the double in LocalizedPrice, the amount here is a string, so it must be parsed
        /// before any arithmetic.
        /// </summary>
        private string _localized_value;
        private string _table_id;
        private string _symbol;
        private string _currency_code;
        public string localized_value { get => _localized_value; set => _localized_value = value; }
        public string table_id { get => _table_id; set => _table_id = value; }
        public string symbol { get => _symbol; set => _symbol = value; }
        public string currency_code { get => _currency_code; set => _currency_code = value; }
    }
}
