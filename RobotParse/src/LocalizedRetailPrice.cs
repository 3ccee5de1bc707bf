/*
 * Holds the localized retail price block of one variant, which Variation.localized_retail_price
 * refers to, with the same four string fields as the other localized classes.
 */
namespace RobotParse
{
    public class LocalizedRetailPrice
    {



        /// <summary>
        /// Each localized block has its own type with these same four fields, so the type of a
        /// Variation property shows which block it holds.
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
