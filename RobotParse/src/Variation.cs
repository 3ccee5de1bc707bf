/*
 * Holds one purchasable variant of a product as read from JSON: prices, shipping, stock, merchant
 * details, delivery and fulfillment times, return policy text and status flags. Property names are
 * the JSON keys themselves, so Newtonsoft.Json matches them without attributes. Every scalar is
 * declared as a string, whatever its JSON type. Four properties hold nested localized blocks,
 * which are created only when the JSON carries that object. Nothing in the class checks values or
 * relates fields to one another, so comparing or summing them is left to the caller after parsing.
 */
namespace RobotParse
{
    public class Variation
    {



        /// <summary>
        /// Original, retail and current price are separate strings with no relation enforced
        /// between them; for example, original_price "10" and price "12" are both accepted as they
        /// are.
        /// </summary>
        private string _original_price;
        public string original_price
        {
            get { return _original_price; }
            set { _original_price = value; }
        }

        private string _shipping_price_country_code;
        public string shipping_price_country_code
        {
            get { return _shipping_price_country_code; }
            set { _shipping_price_country_code = value; }
        }

        /// <summary>
        /// Flags such as this one are strings, so a caller testing them must compare text rather
        /// than a bool, and must handle null when the key was missing.
        /// </summary>
        private string _is_fulfill_by_wish;
        public string is_fulfill_by_wish
        {
            get { return _is_fulfill_by_wish; }
            set { _is_fulfill_by_wish = value; }
        }

        private string _is_fulfill_by_wlc;
        public string is_fulfill_by_wlc
        {
            get { return _is_fulfill_by_wlc; }
            set { _is_fulfill_by_wlc = value; }
        }

        /// <summary>
        /// Rating count, rating class and rating are stored apart; this class never uses the count
        /// to weigh the rating.
        /// </summary>
        private string _merchant_rating_count;
        public string merchant_rating_count
        {
            get { return _merchant_rating_count; }
            set { _merchant_rating_count = value; }
        }

        private string _color;
        public string color
        {
            get { return _color; }
            set { _color = value; }
        }

        private string _return_policy_long;
        public string return_policy_long
        {
            get { return _return_policy_long; }
            set { _return_policy_long = value; }
        }

        private string _size_ordering;
        public string size_ordering
        {
            get { return _size_ordering; }
            set { _size_ordering = value; }
        }

        private string _variation_id;
        public string variation_id
        {
            get { return _variation_id; }
            set { _variation_id = value; }
        }

        /// <summary>
        /// Time bounds come in min/max pairs (fulfillment, shipping, delivery and time to door),
        /// and nothing checks that a min is at most its max.
        /// </summary>
        private string _min_fulfillment_time;
        public string min_fulfillment_time
        {
            get { return _min_fulfillment_time; }
            set { _min_fulfillment_time = value; }
        }

        private string _max_shipping_time;
        public string max_shipping_time
        {
            get { return _max_shipping_time; }
            set { _max_shipping_time = value; }
        }

        private string _is_c2c;
        public string is_c2c
        {
            get { return _is_c2c; }
            set { _is_c2c = value; }
        }

        private string _merchant_id;
        public string merchant_id
        {
            get { return _merchant_id; }
            set { _merchant_id = value; }
        }

        private string _min_shipping_time;
        public string min_shipping_time
        {
            get { return _min_shipping_time; }
            set { _min_shipping_time = value; }
        }

        /// <summary>
        /// This is a nested object that is null when the JSON lacks the key or gives null, so
        /// reading its fields needs a null check first.
        /// </summary>
        private LocalizedPriceBeforePersonalPrice _localized_price_before_personal_price;
        public LocalizedPriceBeforePersonalPrice localized_price_before_personal_price
        {
            get { return _localized_price_before_personal_price; }
            set { _localized_price_before_personal_price = value; }
        }

        private string _retail_price;
        public string retail_price
        {
            get { return _retail_price; }
            set { _retail_price = value; }
        }

        private string _merchant_dp;
        public string merchant_dp
        {
            get { return _merchant_dp; }
            set { _merchant_dp = value; }
        }

        /// <summary>
        /// This field, price_before_personal_price and the localized block above are all separate
        /// values read from the JSON; none of them is derived from another.
        /// </summary>
        private string _shipping_before_personal_price;
        public string shipping_before_personal_price
        {
            get { return _shipping_before_personal_price; }
            set { _shipping_before_personal_price = value; }
        }

        private string _max_delivery_time;
        public string max_delivery_time
        {
            get { return _max_delivery_time; }
            set { _max_delivery_time = value; }
        }

        /// <summary>
        /// Stock for this variant is stored as text; CommerceProductInfo.total_inventory is a
        /// separate value and is not computed from these.
        /// </summary>
        private string _inventory;
        public string inventory
        {
            get { return _inventory; }
            set { _inventory = value; }
        }

        private string _original_shipping;
        public string original_shipping
        {
            get { return _original_shipping; }
            set { _original_shipping = value; }
        }

        private string _merchant_rating_class;
        public string merchant_rating_class
        {
            get { return _merchant_rating_class; }
            set { _merchant_rating_class = value; }
        }

        private string _manufacturer_id;
        public string manufacturer_id
        {
            get { return _manufacturer_id; }
            set { _manufacturer_id = value; }
        }

        private string _size;
        public string size
        {
            get { return _size; }
            set { _size = value; }
        }

        /// <summary>
        /// merchant_name, merchant and merchant_id are three independent strings, and nothing keeps
        /// them consistent.
        /// </summary>
        private string _merchant_name;
        public string merchant_name
        {
            get { return _merchant_name; }
            set { _merchant_name = value; }
        }

        private string _merchant;
        public string merchant
        {
            get { return _merchant; }
            set { _merchant = value; }
        }

        /// <summary>
        /// Localized counterpart of the shipping cost, null when it is absent from the JSON.
        /// </summary>
        private LocalizedShipping _localized_shipping;
        public LocalizedShipping localized_shipping
        {
            get { return _localized_shipping; }
            set { _localized_shipping = value; }
        }

        private string _return_policy_short;
        public string return_policy_short
        {
            get { return _return_policy_short; }
            set { _return_policy_short = value; }
        }

        private string _price;
        public string price
        {
            get { return _price; }
            set { _price = value; }
        }

        private string _min_time_to_door;
        public string min_time_to_door
        {
            get { return _min_time_to_door; }
            set { _min_time_to_door = value; }
        }

        /// <summary>
        /// Stored as text, so sorting variants by it as a string puts "10" before "9"; parse it
        /// first to get numeric order.
        /// </summary>
        private string _sequence_id;
        public string sequence_id
        {
            get { return _sequence_id; }
            set { _sequence_id = value; }
        }

        private string _max_fulfillment_time;
        public string max_fulfillment_time
        {
            get { return _max_fulfillment_time; }
            set { _max_fulfillment_time = value; }
        }

        private string _is_self_serve_fulfill_by_wish;
        public string is_self_serve_fulfill_by_wish
        {
            get { return _is_self_serve_fulfill_by_wish; }
            set { _is_self_serve_fulfill_by_wish = value; }
        }

        private string _new_with_tags;
        public string new_with_tags
        {
            get { return _new_with_tags; }
            set { _new_with_tags = value; }
        }

        /// <summary>
        /// removed and enabled are separate text flags, and no rule here makes one imply the other.
        /// </summary>
        private string _removed;
        public string removed
        {
            get { return _removed; }
            set { _removed = value; }
        }

        /// <summary>
        /// Localized selling price block, null when the key is missing.
        /// </summary>
        private LocalizedPrice _localized_price;
        public LocalizedPrice localized_price
        {
            get { return _localized_price; }
            set { _localized_price = value; }
        }

        /// <summary>
        /// A display string stored alongside the min/max time fields; it is not built from them
        /// here.
        /// </summary>
        private string _shipping_time_string;
        public string shipping_time_string
        {
            get { return _shipping_time_string; }
            set { _shipping_time_string = value; }
        }

        private string _merchant_rating;
        public string merchant_rating
        {
            get { return _merchant_rating; }
            set { _merchant_rating = value; }
        }

        private string _price_before_personal_price;
        public string price_before_personal_price
        {
            get { return _price_before_personal_price; }
            set { _price_before_personal_price = value; }
        }

        /// <summary>
        /// The owning product's id as given in the JSON; it is not checked against
        /// CommerceProductInfo.id.
        /// </summary>
        private string _product_id;
        public string product_id
        {
            get { return _product_id; }
            set { _product_id = value; }
        }

        private string _ships_from;
        public string ships_from
        {
            get { return _ships_from; }
            set { _ships_from = value; }
        }

        /// <summary>
        /// Localized block that matches retail_price, null when absent.
        /// </summary>
        private LocalizedRetailPrice _localized_retail_price;
        public LocalizedRetailPrice localized_retail_price
        {
            get { return _localized_retail_price; }
            set { _localized_retail_price = value; }
        }

        private string _min_delivery_time;
        public string min_delivery_time
        {
            get { return _min_delivery_time; }
            set { _min_delivery_time = value; }
        }

        /// <summary>
        /// The country list is kept as one string, and splitting it into codes is left to the
        /// caller.
        /// </summary>
        private string _shipping_countries_string;
        public string shipping_countries_string
        {
            get { return _shipping_countries_string; }
            set { _shipping_countries_string = value; }
        }

        private string _enabled;
        public string enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        private string _max_time_to_door;
        public string max_time_to_door
        {
            get { return _max_time_to_door; }
            set { _max_time_to_door = value; }
        }

        /// <summary>
        /// This is the last property; JSON keys that match no property here are skipped under the
        /// library's default settings rather than raising an error.
        /// </summary>
        private string _shipping;
        public string shipping
        {
            get { return _shipping; }
            set { _shipping = value; }
        }


    }
}
