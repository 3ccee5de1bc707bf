/*
 * Holds a retail price amount with its currency symbol, currency code and table id, as plain
 * settable properties.
 */
namespace RobotPublish
{
    public class LocalizedRetailPrice
    {
        /// <summary>
        /// Defaults to 0, so a missing retail price cannot be told apart from a real zero.
        /// </summary>
        private double _localized_value = 0;
        private string _table_id;
        private string _symbol;
        private string _currency_code;

        public double localized_value { get => _localized_value; set => _localized_value = value; }
        public string table_id { get => _table_id; set => _table_id = value; }
        public string symbol { get => _symbol; set => _symbol = value; }
        public string currency_code { get => _currency_code; set => _currency_code = value; }
    }
}
