/*
 * Plain property bags with no logic. ProductDatum carries one product's listing, price, shipping, image
 * and sales-trend values, and Product extends it with iscollectid. UserProList repeats nearly the
 * same fields with numeric prices, Taglist holds per-tag totals, and MikuKeyPro groups one Product
 * with lists of UserProList, Taglist and tag names. Nothing here converts between the types or
 * checks values, so any mapping from ProductDatum or Product to UserProList must copy fields by hand and
 * parse the string prices. Unset properties keep their defaults: null for strings and lists, zero
 * for numbers.
 */
using System.Collections.Generic;


namespace RobotParse
{
    /// <summary>
    /// Prices and shipping cost are strings here, so arithmetic needs parsing first, and an empty
    /// or malformed string is not rejected by this type.
    /// </summary>
    public class ProductDatum
    {
        public string id { get; set; }

        public string name { get; set; }

        public string oldprice { get; set; }

        public string actualprice { get; set; }

        public string merchanttags { get; set; }

        public string tags { get; set; }

        public string url { get; set; }

        public string subimg { get; set; }

        public string color { get; set; }

        public string size { get; set; }

        public string shippingcost { get; set; }

        public string shippingtime { get; set; }

        public int hashcode { get; set; }

        public string mainimg { get; set; }

        public string description { get; set; }

        public string generationtime { get; set; }

        public string gender { get; set; }

        public int orig_width { get; set; }

        public int orig_height { get; set; }

        public string is_by_wish { get; set; }

        public string is_by_wlc { get; set; }

        public string brand { get; set; }

        public int num_extra_photos { get; set; }

        public string original_link { get; set; }

        public double rating { get; set; }

        public int remark_tid { get; set; }

        public int storeid { get; set; }

        public double totalprice { get; set; }

        public double total_inventory { get; set; }

        /// <summary>
        /// week_bought is a double while last_week_bought is an int, so comparing the two mixes
        /// numeric types.
        /// </summary>
        public double week_bought { get; set; }

        /// <summary>
        /// Each trend metric comes as a current, last, value and rate property; nothing here
        /// derives one from another, so each must be filled on its own and can disagree with the
        /// rest.
        /// </summary>
        public int last_week_bought { get; set; }

        public int weekboughtvalue { get; set; }

        public double weekboughtrate { get; set; }

        public int productrating { get; set; }

        public int last_productrating { get; set; }

        public int productratingvalue { get; set; }

        public double productratingrate { get; set; }

        public int bought { get; set; }

        public int last_bought { get; set; }

        public double boughtrate { get; set; }
    }

    /// <summary>
    /// Mirrors ProductDatum but types id as int and oldprice, actualprice and shippingcost as double, and
    /// declares iscollectid itself instead of inheriting it, so it cannot be used where a ProductDatum or
    /// Product is expected.
    /// </summary>
    public class UserProList
    {
        public int id { get; set; }

        public string name { get; set; }

        public double oldprice { get; set; }

        public double actualprice { get; set; }

        public string merchanttags { get; set; }

        public string tags { get; set; }

        public string url { get; set; }

        public string subimg { get; set; }

        public string color { get; set; }

        public string size { get; set; }

        public double shippingcost { get; set; }

        public string shippingtime { get; set; }

        public int hashcode { get; set; }

        public string mainimg { get; set; }

        public string description { get; set; }

        public string generationtime { get; set; }

        public string gender { get; set; }

        public int orig_width { get; set; }

        public int orig_height { get; set; }

        public string is_by_wish { get; set; }

        public string is_by_wlc { get; set; }

        public string brand { get; set; }

        public int num_extra_photos { get; set; }

        public string original_link { get; set; }

        public double rating { get; set; }

        public int remark_tid { get; set; }

        public int storeid { get; set; }

        public double totalprice { get; set; }

        public string iscollectid { get; set; }

        public double total_inventory { get; set; }

        public double week_bought { get; set; }

        public int last_week_bought { get; set; }

        public int weekboughtvalue { get; set; }

        public double weekboughtrate { get; set; }

        public int productrating { get; set; }

        public int last_productrating { get; set; }

        public int productratingvalue { get; set; }

        public double productratingrate { get; set; }

        public int bought { get; set; }

        public int last_bought { get; set; }

        public double boughtrate { get; set; }
    }

    /// <summary>
    /// Adds only iscollectid to ProductDatum, so a Product can be passed wherever a ProductDatum is expected.
    /// </summary>
    public class Product : ProductDatum
    {
        public string iscollectid { get; set; }
    }

    /// <summary>
    /// The totals are stored, not computed; nothing recomputes avgPrice from sumPrice and countTag,
    /// so changing one leaves the others stale.
    /// </summary>
    public class Taglist
    {
        public int tagid { get; set; }
        public string url { get; set; }

        public int hashcode { get; set; }

        public int sumBought { get; set; }

        public string tagName { get; set; }

        public int countTag { get; set; }

        public double avgPrice { get; set; }

        public double avgCost { get; set; }

        public double sumRating { get; set; }

        public double sumPrice { get; set; }

        public double lastsumprice { get; set; }

        public double sumpricevalue { get; set; }

        public double sumpricerate { get; set; }

        public int sumsales { get; set; }

        public int lastsumsales { get; set; }

        public int sumsalesvalue { get; set; }

        public double sumsalesrate { get; set; }

        public double weeksales { get; set; }

        public double lastweeksales { get; set; }

        public double weeksalesvalue { get; set; }

        public double weeksalesrate { get; set; }

        public double boughtsave { get; set; }

    }

    /// <summary>
    /// The collections are declared as IList and start null, so a consumer should allow for null
    /// when none was assigned.
    /// </summary>
    public class MikuKeyPro
    {
        public IList<UserProList> user_pro_list { get; set; }

        public Product product { get; set; }

        public IList<Taglist> taglist { get; set; }

        /// <summary>
        /// Held apart from the tagName values inside taglist; nothing here keeps the two lists in
        /// sync or in the same order.
        /// </summary>
        public IList<string> tagnamelist { get; set; }
    }




}
