/*
 * Holds one purchasable variant of a product: its price, shipping, delivery and fulfillment times,
 * seller details, stock and state flags, plus three nested localized-currency records. Every
 * member is a public property over a private field with no checks, so any value, including null or
 * negative, is stored as given. Amounts come in three shapes: non-nullable doubles that read 0.0
 * when never set, a nullable double, and strings that callers must parse themselves. The nested
 * records start null and are not created here, so readers must test them before reading their
 * amounts.
 */
namespace RobotPublish
{
    public class Variation
    {
        /// <summary>
        /// Stored as text, unlike price, so comparing it with price needs parsing first; null when
        /// unset.
        /// </summary>
        private string _original_price;
        private string _shipping_price_country_code;
        /// <summary>
        /// The boolean flags all default to false, so an unset flag cannot be told apart from one
        /// explicitly set to false.
        /// </summary>
        private bool _is_fulfill_by_wish = false;
        private bool _is_fulfill_by_wlc = false;
        /// <summary>
        /// The count is kept as a string while merchant_rating is a double, so parse it before
        /// doing arithmetic with the rating.
        /// </summary>
        private string _merchant_rating_count;
        private string _color;
        private string _size_ordering;
        private string _variation_id;
        /// <summary>
        /// Each time value here and below (fulfillment, shipping, delivery, time to door) is a
        /// string in a min and max pair, with no check that min is not above max.
        /// </summary>
        private string _min_fulfillment_time;
        private string _max_shipping_time;
        private bool _is_c2c = false;
        private string _merchant_id;
        private string _min_shipping_time;
        /// <summary>
        /// Null until assigned; the class never constructs this or the other two localized records.
        /// </summary>
        private LocalizedPriceBeforePersonalPrice _localized_price_before_personal_price;
        private string _retail_price;
        private string _merchant_dp;
        /// <summary>
        /// Defaults to 0.0, so a missing value looks the same as free shipping.
        /// </summary>
        private double _shipping_before_personal_price = 0.0;
        private string _max_delivery_time;
        /// <summary>
        /// Stock is text, so a value such as "12" must be parsed, and parsing fails for non-numeric
        /// input.
        /// </summary>
        private string _inventory;
        private double _original_shipping = 0.0;
        private string _merchant_rating_class;
        private string _manufacturer_id;
        private string _size;
        private string _merchant_name;
        private string _merchant;
        private LocalizedShipping _localized_shipping;
        /// <summary>
        /// price is a double defaulting to 0.0 while original_price, retail_price and
        /// price_before_personal_price are strings, so a variant whose price was never set reads as
        /// costing 0.
        /// </summary>
        private double _price = 0.0;
        private string _min_time_to_door;
        private string _sequence_id;
        private string _max_fulfillment_time;
        private bool _is_self_serve_fulfill_by_wish = false;
        private bool _new_with_tags = false;
        private bool _removed = false;
        private LocalizedPrice _localized_price;
        private string _shipping_time_string;
        private double _merchant_rating = 0.0;
        private string _price_before_personal_price;
        private string _product_id;
        private string _ships_from;
        private LocalizedRetailPrice _localized_retail_price;
        private string _min_delivery_time;
        private string _shipping_countries_string;
        private bool _enabled = false;
        private string _max_time_to_door;
        private double _shipping = 0.0;
        /// <summary>
        /// hidden_color is a string but hidden_size an object, so the size can hold any type and
        /// callers must check it before casting.
        /// </summary>
        private string _hidden_color;
        private object _hidden_size;
        /// <summary>
        /// Nullable, unlike the other shipping amounts: null means no value was given, which
        /// differs from a real 0.0.
        /// </summary>
        private double? _variable_shipping = null;

        public string original_price { get => _original_price; set => _original_price = value; }
        public string shipping_price_country_code { get => _shipping_price_country_code; set => _shipping_price_country_code = value; }
        public bool is_fulfill_by_wish { get => _is_fulfill_by_wish; set => _is_fulfill_by_wish = value; }
        public bool is_fulfill_by_wlc { get => _is_fulfill_by_wlc; set => _is_fulfill_by_wlc = value; }
        public string merchant_rating_count { get => _merchant_rating_count; set => _merchant_rating_count = value; }
        public string color { get => _color; set => _color = value; }
        public string size_ordering { get => _size_ordering; set => _size_ordering = value; }
        public string variation_id { get => _variation_id; set => _variation_id = value; }
        public string min_fulfillment_time { get => _min_fulfillment_time; set => _min_fulfillment_time = value; }
        public string max_shipping_time { get => _max_shipping_time; set => _max_shipping_time = value; }
        public bool is_c2c { get => _is_c2c; set => _is_c2c = value; }
        public string merchant_id { get => _merchant_id; set => _merchant_id = value; }
        public string min_shipping_time { get => _min_shipping_time; set => _min_shipping_time = value; }
        public LocalizedPriceBeforePersonalPrice localized_price_before_personal_price { get => _localized_price_before_personal_price; set => _localized_price_before_personal_price = value; }
        public string retail_price { get => _retail_price; set => _retail_price = value; }
        public string merchant_dp { get => _merchant_dp; set => _merchant_dp = value; }
        public double shipping_before_personal_price { get => _shipping_before_personal_price; set => _shipping_before_personal_price = value; }
        public string max_delivery_time { get => _max_delivery_time; set => _max_delivery_time = value; }
        public string inventory { get => _inventory; set => _inventory = value; }
        public double original_shipping { get => _original_shipping; set => _original_shipping = value; }
        public string merchant_rating_class { get => _merchant_rating_class; set => _merchant_rating_class = value; }
        public string manufacturer_id { get => _manufacturer_id; set => _manufacturer_id = value; }
        public string size { get => _size; set => _size = value; }
        public string merchant_name { get => _merchant_name; set => _merchant_name = value; }
        public string merchant { get => _merchant; set => _merchant = value; }
        public LocalizedShipping localized_shipping { get => _localized_shipping; set => _localized_shipping = value; }
        public double price { get => _price; set => _price = value; }
        public string min_time_to_door { get => _min_time_to_door; set => _min_time_to_door = value; }
        public string sequence_id { get => _sequence_id; set => _sequence_id = value; }
        public string max_fulfillment_time { get => _max_fulfillment_time; set => _max_fulfillment_time = value; }
        public bool is_self_serve_fulfill_by_wish { get => _is_self_serve_fulfill_by_wish; set => _is_self_serve_fulfill_by_wish = value; }
        public bool new_with_tags { get => _new_with_tags; set => _new_with_tags = value; }
        /// <summary>
        /// removed and enabled are independent flags; nothing here keeps them consistent, so a
        /// variant can be both enabled and removed.
        /// </summary>
        public bool removed { get => _removed; set => _removed = value; }
        public LocalizedPrice localized_price { get => _localized_price; set => _localized_price = value; }
        public string shipping_time_string { get => _shipping_time_string; set => _shipping_time_string = value; }
        public double merchant_rating { get => _merchant_rating; set => _merchant_rating = value; }
        public string price_before_personal_price { get => _price_before_personal_price; set => _price_before_personal_price = value; }
        public string product_id { get => _product_id; set => _product_id = value; }
        public string ships_from { get => _ships_from; set => _ships_from = value; }
        public LocalizedRetailPrice localized_retail_price { get => _localized_retail_price; set => _localized_retail_price = value; }
        public string min_delivery_time { get => _min_delivery_time; set => _min_delivery_time = value; }
        public string shipping_countries_string { get => _shipping_countries_string; set => _shipping_countries_string = value; }
        public bool enabled { get => _enabled; set => _enabled = value; }
        public string max_time_to_door { get => _max_time_to_door; set => _max_time_to_door = value; }
        public double shipping { get => _shipping; set => _shipping = value; }
        public string hidden_color { get => _hidden_color; set => _hidden_color = value; }
        public object hidden_size { get => _hidden_size; set => _hidden_size = value; }
        public double? variable_shipping { get => _variable_shipping; set => _variable_shipping = value; }
    }
}
