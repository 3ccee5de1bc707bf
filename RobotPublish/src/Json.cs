/*
 * Maps two JSON replies onto plain classes for Newtonsoft.Json to fill. The search reply is rooted
 * at WishLink, whose Data holds paging counters, a MerchantInfo and a list of Result items. The
 * merchant product list is rooted at WishPrice, whose MerchantProductData holds MerchantProduct items, and each
 * product lists its MerchantVariation entries. Every class is only private backing fields behind get/set
 * properties whose snake_case names are the JSON keys. A key the reply lacks keeps the field's
 * default: null for strings, objects and lists, 0 for numbers, false for bools. Callers
 * deserialize a whole reply into one of the two roots and walk down from there.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RobotPublish
{
    #region 关注信息返回Json解析对应类
    /// <summary>
    /// One item of a search reply's results list. Counts and sizes such as num_bought, num_wishes,
    /// orig_height and orig_width are held as text, so the serializer takes a JSON number or a
    /// string there. Callers must parse them before doing arithmetic, and the parse can fail.
    /// </summary>
    public class Result
    {
        private string smallPictureField;

        private string humanReadableUrlField;

        private string feedTileTextField;

        private string shareMessageField;

        private ProductRating productRatingField;

        private string idField;

        private string numBoughtField;

        private string origHeightField;

        /// <summary>
        /// Typed object, so any JSON token fits. A JSON null stays null, a primitive arrives as a
        /// plain .NET value, and an object or array arrives as a JObject or JArray, so callers must
        /// test the runtime type before using it.
        /// </summary>
        private object sourceCountryField;

        /// <summary>
        /// Declared as an interface, which Newtonsoft.Json fills with a new List&lt;string&gt;.
        /// When the key is absent it stays null rather than becoming an empty list, so callers must
        /// check for null before enumerating.
        /// </summary>
        private System.Collections.Generic.IList<string> labelField;

        private string numWishesField;

        private bool isConceptField;

        private bool isVerifiedField;

        /// <summary>
        /// Null when the reply omits commerce_product_info, as are product_rating, localized_value
        /// and localized_rebate_value, so each needs a null check before its members are read.
        /// </summary>
        private CommerceProductInfo commerceProductInfoField;

        /// <summary>
        /// Element type is object, so each user entry arrives as a JObject or a primitive value and
        /// carries no typed members.
        /// </summary>
        private System.Collections.Generic.List<object> demoUsersField;

        /// <summary>
        /// Null when the key is absent and empty when the reply sends an empty array; code that
        /// counts tags must treat both as zero.
        /// </summary>
        private System.Collections.Generic.List<Tag> tagsField;

        private string fbCommentUrlField;

        private bool isActiveField;

        private string contestPagePictureField;

        private string displayPictureField;

        private string generationTimeField;

        private LocalizedValue localizedValueField;

        private bool canGiftField;

        private string nameField;

        private bool isAdminUserField;

        private string origWidthField;

        private string genderField;

        private string valueField;

        private string shareSubjectField;

        private string cacheBusterField;

        /// <summary>
        /// A JSON integer such as 1 binds here as 1.0, and a missing key leaves 0.0. Dividing by
        /// that 0.0 gives Infinity or NaN rather than an exception, so a zero check belongs before
        /// using it as a divisor.
        /// </summary>
        private double aspectRatioField;

        /// <summary>
        /// Untyped like source_country, so a video entry may arrive as null, a primitive value or a
        /// JObject.
        /// </summary>
        private object videoField;

        private LocalizedRebateValue localizedRebateValueField;

        private string externalUrlField;

        private string tileBarTextField;

        /// <summary>
        /// Nullable so that a JSON null or a missing key leaves no value. A plain int would read 0
        /// for a missing key and make deserialization throw on an explicit null.
        /// </summary>
        private System.Nullable<int> tileBarValueField;

        /// <summary>
        /// Reading .Value on this or on tile_bar_value when the reply carried no number throws
        /// InvalidOperationException, so test HasValue before comparing the two.
        /// </summary>
        private System.Nullable<int> tileBarMaxValueField;

        private string urgencyTextField;

        /// <summary>
        /// Each property only reads or writes its backing field. The property name, not the field
        /// name, is what Newtonsoft.Json matches against the JSON key, so renaming a property
        /// breaks binding while renaming a private field does not.
        /// </summary>
        public string small_picture
        {
            get { return this.smallPictureField; }
            set { this.smallPictureField = value; }
        }

        public string human_readable_url
        {
            get { return this.humanReadableUrlField; }
            set { this.humanReadableUrlField = value; }
        }

        public string feed_tile_text
        {
            get { return this.feedTileTextField; }
            set { this.feedTileTextField = value; }
        }

        public string share_message
        {
            get { return this.shareMessageField; }
            set { this.shareMessageField = value; }
        }

        public ProductRating product_rating
        {
            get { return this.productRatingField; }
            set { this.productRatingField = value; }
        }

        public string id
        {
            get { return this.idField; }
            set { this.idField = value; }
        }

        public string num_bought
        {
            get { return this.numBoughtField; }
            set { this.numBoughtField = value; }
        }

        public string orig_height
        {
            get { return this.origHeightField; }
            set { this.origHeightField = value; }
        }

        public object source_country
        {
            get { return this.sourceCountryField; }
            set { this.sourceCountryField = value; }
        }

        public System.Collections.Generic.IList<string> label
        {
            get { return this.labelField; }
            set { this.labelField = value; }
        }

        public string num_wishes
        {
            get { return this.numWishesField; }
            set { this.numWishesField = value; }
        }

        public bool is_concept
        {
            get { return this.isConceptField; }
            set { this.isConceptField = value; }
        }

        public bool is_verified
        {
            get { return this.isVerifiedField; }
            set { this.isVerifiedField = value; }
        }

        public CommerceProductInfo commerce_product_info
        {
            get { return this.commerceProductInfoField; }
            set { this.commerceProductInfoField = value; }
        }

        public System.Collections.Generic.List<object> demo_users
        {
            get { return this.demoUsersField; }
            set { this.demoUsersField = value; }
        }

        public System.Collections.Generic.List<Tag> tags
        {
            get { return this.tagsField; }
            set { this.tagsField = value; }
        }

        public string fb_comment_url
        {
            get { return this.fbCommentUrlField; }
            set { this.fbCommentUrlField = value; }
        }

        public bool is_active
        {
            get { return this.isActiveField; }
            set { this.isActiveField = value; }
        }

        public string contest_page_picture
        {
            get { return this.contestPagePictureField; }
            set { this.contestPagePictureField = value; }
        }

        public string display_picture
        {
            get { return this.displayPictureField; }
            set { this.displayPictureField = value; }
        }

        public string generation_time
        {
            get { return this.generationTimeField; }
            set { this.generationTimeField = value; }
        }

        public LocalizedValue localized_value
        {
            get { return this.localizedValueField; }
            set { this.localizedValueField = value; }
        }

        public bool can_gift
        {
            get { return this.canGiftField; }
            set { this.canGiftField = value; }
        }

        public string name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        public bool is_admin_user
        {
            get { return this.isAdminUserField; }
            set { this.isAdminUserField = value; }
        }

        public string orig_width
        {
            get { return this.origWidthField; }
            set { this.origWidthField = value; }
        }

        public string gender
        {
            get { return this.genderField; }
            set { this.genderField = value; }
        }

        /// <summary>
        /// The property is named value, yet inside this setter and every other setter the word
        /// value still means the incoming parameter. The assignment therefore stores what the
        /// serializer passes in.
        /// </summary>
        public string value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }

        public string share_subject
        {
            get { return this.shareSubjectField; }
            set { this.shareSubjectField = value; }
        }

        public string cache_buster
        {
            get { return this.cacheBusterField; }
            set { this.cacheBusterField = value; }
        }

        public double aspect_ratio
        {
            get { return this.aspectRatioField; }
            set { this.aspectRatioField = value; }
        }

        public object video
        {
            get { return this.videoField; }
            set { this.videoField = value; }
        }

        public LocalizedRebateValue localized_rebate_value
        {
            get { return this.localizedRebateValueField; }
            set { this.localizedRebateValueField = value; }
        }

        public string external_url
        {
            get { return this.externalUrlField; }
            set { this.externalUrlField = value; }
        }

        public string tile_bar_text
        {
            get { return this.tileBarTextField; }
            set { this.tileBarTextField = value; }
        }

        public System.Nullable<int> tile_bar_value
        {
            get { return this.tileBarValueField; }
            set { this.tileBarValueField = value; }
        }

        public System.Nullable<int> tile_bar_max_value
        {
            get { return this.tileBarMaxValueField; }
            set { this.tileBarMaxValueField = value; }
        }

        public string urgency_text
        {
            get { return this.urgencyTextField; }
            set { this.urgencyTextField = value; }
        }
    }
    /// <summary>
    /// Payload of a search reply: results holds this page's items beside integer counters and a
    /// bool end flag. A missing key leaves the ints at 0 and feed_ended at false, while a JSON null
    /// for any of them makes deserialization throw, since none is nullable.
    /// </summary>
    public class Data
    {
        private System.Collections.Generic.List<object> relatedSearchSpecsField;

        private int nextOffsetField;

        private int numFoundField;

        private MerchantInfo merchantInfoField;

        private int numResultsField;

        private System.Collections.Generic.List<Result> resultsField;

        private bool feedEndedField;



        /// <summary>
        /// Entries are untyped, so each related search spec arrives as a JObject or a primitive and
        /// must be inspected before use.
        /// </summary>
        public System.Collections.Generic.List<object> related_search_specs
        {
            get { return this.relatedSearchSpecsField; }
            set { this.relatedSearchSpecsField = value; }
        }

        /// <summary>
        /// Copied from the reply as is; nothing in these classes advances it, so any paging must
        /// send it back in the next request.
        /// </summary>
        public int next_offset
        {
            get { return this.nextOffsetField; }
            set { this.nextOffsetField = value; }
        }

        public int num_found
        {
            get { return this.numFoundField; }
            set { this.numFoundField = value; }
        }

        /// <summary>
        /// Null when the reply has no merchant_info key, so reading display_name or product_count
        /// needs a null check first.
        /// </summary>
        public MerchantInfo merchant_info
        {
            get { return this.merchantInfoField; }
            set { this.merchantInfoField = value; }
        }

        public int num_results
        {
            get { return this.numResultsField; }
            set { this.numResultsField = value; }
        }

        /// <summary>
        /// Null when the key is absent; when present, each element is a Result built the same way
        /// as this class.
        /// </summary>
        public System.Collections.Generic.List<Result> results
        {
            get { return this.resultsField; }
            set { this.resultsField = value; }
        }

        public bool feed_ended
        {
            get { return this.feedEndedField; }
            set { this.feedEndedField = value; }
        }
    }

    /// <summary>
    /// Merchant summary inside a search reply. product_count is an int ready for arithmetic, but
    /// rating_count is text and must be parsed, so the two counts need different handling.
    /// avg_rating reads 0.0 when the key is absent, which looks the same as a real zero rating.
    /// </summary>
    public class MerchantInfo
    {
        private int productCountField;

        private string ratingCountField;

        private string displayNameField;

        private string nameField;

        private string displayPicField;

        private double avgRatingField;

        private string idField;

        /// <summary>
        /// Untyped entries, so each tag is a JObject or a primitive value; the list is null when
        /// the reply omits it.
        /// </summary>
        private System.Collections.Generic.IList<object> topTagsField;

        public int product_count
        {
            get { return this.productCountField; }
            set { this.productCountField = value; }
        }

        public string rating_count
        {
            get { return this.ratingCountField; }
            set { this.ratingCountField = value; }
        }

        public string display_name
        {
            get { return this.displayNameField; }
            set { this.displayNameField = value; }
        }

        public string name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        public string display_pic
        {
            get { return this.displayPicField; }
            set { this.displayPicField = value; }
        }

        public double avg_rating
        {
            get { return this.avgRatingField; }
            set { this.avgRatingField = value; }
        }

        public string id
        {
            get { return this.idField; }
            set { this.idField = value; }
        }

        public System.Collections.Generic.IList<object> top_tags
        {
            get { return this.topTagsField; }
            set { this.topTagsField = value; }
        }
    }

    /// <summary>
    /// Root of the search reply. code is text here, so a status check compares strings, unlike
    /// WishPrice where code is an int. data is null when the reply omits it, so it must be checked
    /// before results are read.
    /// </summary>
    public class WishLink
    {
        private string msgField;

        private string codeField;

        private Data dataField;

        private string sweeperUuidField;

        public string msg
        {
            get { return this.msgField; }
            set { this.msgField = value; }
        }

        public string code
        {
            get { return this.codeField; }
            set { this.codeField = value; }
        }

        /// <summary>
        /// The same Data class serves every reply bound through WishLink, so fields a given reply
        /// lacks simply stay at their defaults.
        /// </summary>
        public Data data
        {
            get { return this.dataField; }
            set { this.dataField = value; }
        }

        public string sweeper_uuid
        {
            get { return this.sweeperUuidField; }
            set { this.sweeperUuidField = value; }
        }
    }

    /// <summary>
    /// Root of the merchant product-list reply. code is an int: a numeric JSON code binds directly
    /// and a missing one reads 0. A JSON null, or text that is not a number, makes deserialization
    /// throw rather than leaving the field empty.
    /// </summary>
    public class WishPrice
    {
        private string msgField;

        private int codeField;

        private MerchantProductData dataField;

        public string msg
        {
            get { return this.msgField; }
            set { this.msgField = value; }
        }

        public int code
        {
            get { return this.codeField; }
            set { this.codeField = value; }
        }

        public MerchantProductData data
        {
            get { return this.dataField; }
            set { this.dataField = value; }
        }
    }


    /// <summary>
    /// Payload of the product-list reply. has_warnings, product_based_count and feed_ended are
    /// strings, so this feed_ended cannot be tested like the bool in Data and must be compared as
    /// text. num_results and next_offset are ints that read 0 when absent.
    /// </summary>
    public class MerchantProductData
    {
        private string hasWarningsField;

        private int numResultsField;

        private int nextOffsetField;

        private string productBasedCountField;

        /// <summary>
        /// Null when the key is absent; each element is a MerchantProduct carrying its own variations list.
        /// </summary>
        private System.Collections.Generic.List<MerchantProduct> resultsField;

        private string feedEndedField;



        public string has_warnings
        {
            get { return this.hasWarningsField; }
            set { this.hasWarningsField = value; }
        }

        public int num_results
        {
            get { return this.numResultsField; }
            set { this.numResultsField = value; }
        }

        public int next_offset
        {
            get { return this.nextOffsetField; }
            set { this.nextOffsetField = value; }
        }

        public string product_based_count
        {
            get { return this.productBasedCountField; }
            set { this.productBasedCountField = value; }
        }

        public System.Collections.Generic.List<MerchantProduct> results
        {
            get { return this.resultsField; }
            set { this.resultsField = value; }
        }

        public string feed_ended
        {
            get { return this.feedEndedField; }
            set { this.feedEndedField = value; }
        }
    }

    /// <summary>
    /// One product in the merchant list. Its flags come in three shapes: is_adult, is_promoted,
    /// is_fake, is_removed and verified_by_wish are strings compared as text; is_weapon,
    /// is_carseat, is_harness and the warning ids are objects that accept any token; wishes and
    /// review_status are ints that read 0 when absent.
    /// </summary>
    public class MerchantProduct
    {
        private object isWeaponField;

        private string smallPictureField;

        /// <summary>
        /// Nested lists in which each outer entry is itself a list of strings. The outer list is
        /// null when the key is absent, and an inner entry is null where the reply gives null, so
        /// both levels need a check before indexing.
        /// </summary>
        private System.Collections.Generic.IList<System.Collections.Generic.IList<string>> sizeColorField;

        private int wishesField;

        private int reviewStatusField;

        private string isAdultField;

        /// <summary>
        /// Untyped, so a count arrives as a boxed long for a JSON integer, as a string, or as null.
        /// Convert.ToInt32 turns a boxed long 12 into 12 and null into 0, so a missing count and a
        /// real zero look alike after conversion.
        /// </summary>
        private object numSoldField;

        private object problemProductWarningIdField;

        private string idField;

        private string isPromotedField;

        private string isRebateRewardedField;

        private string isFakeField;

        private string lastUpdateField;

        /// <summary>
        /// Both reason lists hold untyped entries and are null, not empty, when the reply leaves
        /// them out.
        /// </summary>
        private System.Collections.Generic.IList<object> counterfeitReasonsField;

        private System.Collections.Generic.IList<object> prohibitedReasonsField;

        private object counterfeitFineWarningIdField;

        /// <summary>
        /// Free text kept exactly as sent, including any line breaks, since no member here trims or
        /// validates it.
        /// </summary>
        private string descriptionField;

        private string isRemovedField;

        private string displayPictureField;

        private string generationTimeField;

        private string parentSkuField;

        private string nameField;

        private object isCarseatField;

        /// <summary>
        /// Null when absent; each MerchantVariation carries its own price, cost, shipping and stock, so
        /// product-level totals must be summed from this list.
        /// </summary>
        private System.Collections.Generic.List<MerchantVariation> variationsField;

        private object isHarnessField;

        private string verifiedByWishField;

        private object lowRatedProductWarningIdField;

        public object is_weapon
        {
            get { return this.isWeaponField; }
            set { this.isWeaponField = value; }
        }

        public string small_picture
        {
            get { return this.smallPictureField; }
            set { this.smallPictureField = value; }
        }

        public System.Collections.Generic.IList<System.Collections.Generic.IList<string>> size_color
        {
            get { return this.sizeColorField; }
            set { this.sizeColorField = value; }
        }

        public int wishes
        {
            get { return this.wishesField; }
            set { this.wishesField = value; }
        }

        public int review_status
        {
            get { return this.reviewStatusField; }
            set { this.reviewStatusField = value; }
        }

        public string is_adult
        {
            get { return this.isAdultField; }
            set { this.isAdultField = value; }
        }

        public object num_sold
        {
            get { return this.numSoldField; }
            set { this.numSoldField = value; }
        }

        public object problem_product_warning_id
        {
            get { return this.problemProductWarningIdField; }
            set { this.problemProductWarningIdField = value; }
        }

        public string id
        {
            get { return this.idField; }
            set { this.idField = value; }
        }

        public string is_promoted
        {
            get { return this.isPromotedField; }
            set { this.isPromotedField = value; }
        }

        public string is_rebate_rewarded
        {
            get { return this.isRebateRewardedField; }
            set { this.isRebateRewardedField = value; }
        }

        public string is_fake
        {
            get { return this.isFakeField; }
            set { this.isFakeField = value; }
        }

        public string last_update
        {
            get { return this.lastUpdateField; }
            set { this.lastUpdateField = value; }
        }

        public System.Collections.Generic.IList<object> counterfeit_reasons
        {
            get { return this.counterfeitReasonsField; }
            set { this.counterfeitReasonsField = value; }
        }

        public System.Collections.Generic.IList<object> prohibited_reasons
        {
            get { return this.prohibitedReasonsField; }
            set { this.prohibitedReasonsField = value; }
        }

        public object counterfeit_fine_warning_id
        {
            get { return this.counterfeitFineWarningIdField; }
            set { this.counterfeitFineWarningIdField = value; }
        }

        public string description
        {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }

        public string is_removed
        {
            get { return this.isRemovedField; }
            set { this.isRemovedField = value; }
        }

        public string display_picture
        {
            get { return this.displayPictureField; }
            set { this.displayPictureField = value; }
        }

        public string generation_time
        {
            get { return this.generationTimeField; }
            set { this.generationTimeField = value; }
        }

        public string parent_sku
        {
            get { return this.parentSkuField; }
            set { this.parentSkuField = value; }
        }

        public string name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        public object is_carseat
        {
            get { return this.isCarseatField; }
            set { this.isCarseatField = value; }
        }

        public System.Collections.Generic.List<MerchantVariation> variations
        {
            get { return this.variationsField; }
            set { this.variationsField = value; }
        }

        public object is_harness
        {
            get { return this.isHarnessField; }
            set { this.isHarnessField = value; }
        }

        public string verified_by_wish
        {
            get { return this.verifiedByWishField; }
            set { this.verifiedByWishField = value; }
        }

        public object low_rated_product_warning_id
        {
            get { return this.lowRatedProductWarningIdField; }
            set { this.lowRatedProductWarningIdField = value; }
        }
    }

    /// <summary>
    /// One variant of a MerchantProduct. Prices and shipping are doubles and stock figures are
    /// ints, so a missing key reads as 0.0 or 0, the same as a real zero. For example
    /// merchant_price 9.99 plus merchant_shipping 2.5 gives a double near 12.49 that may carry
    /// binary rounding, so round before display or equality tests.
    /// </summary>
    public class MerchantVariation
    {
        private string skuField;

        private double merchantPriceField;

        private double costField;

        private int inventoryField;

        private double merchantShippingField;

        /// <summary>
        /// Text rather than bool, so an enabled check must compare strings.
        /// </summary>
        private string enabledField;

        private string variationIdField;

        private int activeWishInventoryField;

        private int pendingWishInventoryField;

        /// <summary>
        /// Named in capitals, unlike its neighbours. Newtonsoft.Json falls back to a
        /// case-insensitive name match, so a JSON key of SKU or sku both bind here.
        /// </summary>
        public string SKU
        {
            get { return this.skuField; }
            set { this.skuField = value; }
        }

        public double merchant_price
        {
            get { return this.merchantPriceField; }
            set { this.merchantPriceField = value; }
        }

        public double cost
        {
            get { return this.costField; }
            set { this.costField = value; }
        }

        /// <summary>
        /// The int stock fields, including the two inventory counts below, throw during
        /// deserialization on a JSON null and read 0 on a missing key.
        /// </summary>
        public int inventory
        {
            get { return this.inventoryField; }
            set { this.inventoryField = value; }
        }

        public double merchant_shipping
        {
            get { return this.merchantShippingField; }
            set { this.merchantShippingField = value; }
        }

        public string enabled
        {
            get { return this.enabledField; }
            set { this.enabledField = value; }
        }

        public string variation_id
        {
            get { return this.variationIdField; }
            set { this.variationIdField = value; }
        }

        public int active_wish_inventory
        {
            get { return this.activeWishInventoryField; }
            set { this.activeWishInventoryField = value; }
        }

        public int pending_wish_inventory
        {
            get { return this.pendingWishInventoryField; }
            set { this.pendingWishInventoryField = value; }
        }
    }
    #endregion

}
