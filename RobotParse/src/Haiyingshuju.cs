/*
 * A mutable data holder for one product record, with no behaviour beyond its constructor defaults.
 * Every value is kept as a string except the image list, and each property reads and writes its
 * backing field directly. Because nothing here validates, converts or links one value to another,
 * any parsing or price arithmetic has to happen in the caller.
 */
using System.Collections.Generic;

namespace RobotParse
{
    public class Haiyingshuju
    {
        /// <summary>
        /// Only Quantity, MinTime and MaxTime get values here; every other field starts as null. An
        /// object initializer runs after this constructor, so new Haiyingshuju { Quantity = "5" }
        /// ends with Quantity equal to "5".
        /// </summary>
        public Haiyingshuju()
        {
            Quantity = "1200";
            MinTime = "13";
            MaxTime = "20";
        }
        /// <summary>
        /// This field and every property below pass values straight through, with no trimming, null
        /// checks or format checks, so empty strings and nulls are stored exactly as given.
        /// </summary>
        private string mainSku;

        public string MainSku
        {
            get { return mainSku; }
            set { mainSku = value; }
        }
        private string childSku;

        public string ChildSku
        {
            get { return childSku; }
            set { childSku = value; }
        }
        private string productName;

        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }
        private string description;

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        private string tags;

        public string Tags
        {
            get { return tags; }
            set { tags = value; }
        }
        private string brand;

        public string Brand
        {
            get { return brand; }
            set { brand = value; }
        }
        private string upc;

        public string Upc
        {
            get { return upc; }
            set { upc = value; }
        }
        private string landing;

        public string Landing
        {
            get { return landing; }
            set { landing = value; }
        }
        private string msrp;

        public string Msrp
        {
            get { return msrp; }
            set { msrp = value; }
        }
        private string color;

        public string Color
        {
            get { return color; }
            set { color = value; }
        }
        private string size;

        public string Size
        {
            get { return size; }
            set { size = value; }
        }
        private string productSource;

        public string ProductSource
        {
            get { return productSource; }
            set { productSource = value; }
        }
        /// <summary>
        /// Price, Shipping and TotalPrice are independent strings, and TotalPrice is never computed
        /// from the other two. A record with Price "10" and Shipping "2" still has a null
        /// TotalPrice until a caller sets it.
        /// </summary>
        private string price;

        public string Price
        {
            get { return price; }
            set { price = value; }
        }
        private string shipping;

        public string Shipping
        {
            get { return shipping; }
            set { shipping = value; }
        }
        private string quantity;

        public string Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }
        /// <summary>
        /// Class members default to private in C#, so this field has the same access as the
        /// explicitly private ones.
        /// </summary>
        string minTime;

        public string MinTime
        {
            get { return minTime; }
            set { minTime = value; }
        }
        private string maxTime;

        public string MaxTime
        {
            get { return maxTime; }
            set { maxTime = value; }
        }
        string mainImageUrl;

        /// <summary>
        /// The property is spelled MainImageURl, unlike its backing field, and callers must use
        /// that exact spelling.
        /// </summary>
        public string MainImageURl
        {
            get { return mainImageUrl; }
            set { mainImageUrl = value; }
        }
        /// <summary>
        /// The getter returns the stored list itself, not a copy. Code that adds or removes entries
        /// through it changes this record, and the list stays null until one is assigned.
        /// </summary>
        private List<string> listImageUrl;

        public List<string> ListImageUrl
        {
            get { return listImageUrl; }
            set { listImageUrl = value; }
        }
        private string url;

        public string Url
        {
            get { return url; }
            set { url = value; }
        }
        private string taskId;

        public string TaskId
        {
            get { return taskId; }
            set { taskId = value; }
        }


        private string totalPrice;

        public string TotalPrice
        {
            get { return totalPrice; }
            set { totalPrice = value; }
        }

        /// <summary>
        /// The weekly sales and rating figures are stored as text, so comparing or summing them
        /// needs the caller to parse them first.
        /// </summary>
        private string weekBought;

        public string WeekBought
        {
            get { return weekBought; }
            set { weekBought = value; }
        }
        private string lastWeekBought;

        public string LastWeekBought
        {
            get { return lastWeekBought; }
            set { lastWeekBought = value; }
        }

        private string weekBoughtValue;

        public string WeekBoughtValue
        {
            get { return weekBoughtValue; }
            set { weekBoughtValue = value; }
        }
        private string ratingCount;

        public string RatingCount
        {
            get { return ratingCount; }
            set { ratingCount = value; }
        }


        private string generationTime;

        public string GenerationTime
        {
            get { return generationTime; }
            set { generationTime = value; }
        }

        private string viewType;

        public string ViewType
        {
            get { return viewType; }
            set { viewType = value; }
        }


        /// <summary>
        /// HyUrl is stored separately from Url and ProductSource, and nothing here keeps the three
        /// in step.
        /// </summary>
        private string hyUrl;

        public string HyUrl
        {
            get { return hyUrl; }
            set { hyUrl = value; }
        }
    }
}
