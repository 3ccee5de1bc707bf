/*
 * Holds a rebate amount with its currency symbol, currency code and table id as plain settable
 * properties.
 */
namespace RobotPublish
{
    public class LocalizedRebateValue
    {
        /// <summary>
        /// Typed as object and null by default, so it can hold any type and readers must check its
        /// runtime type.
        /// </summary>
        private	object _localized_value = null;
        private string _table_id;
        private string _symbol;
        private string _currency_code;
        public object localized_value { get => _localized_value; set => _localized_value = value; }
        public string table_id { get => _table_id; set => _table_id = value; }
        public string symbol { get => _symbol; set => _symbol = value; }
        public string currency_code { get => _currency_code; set => _currency_code = value; }
    }
}
