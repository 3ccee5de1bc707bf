/*
 * Mirrors the JSON of a product-detail response so Newtonsoft.Json can fill it. WishAnalysis is
 * the root: its data holds a Data1, whose contest holds a Contest with lists of Tag, MerchantTag
 * and TopRating plus LocalizedValue, LocalizedRebateValue and ExtraPhotoDetails objects, and each
 * TopRating carries a User1 reviewer. The classes hold no logic and share no state, since every
 * property is a plain get/set over a private field. Binding goes purely by property name, so the
 * properties use the response's snake_case keys and renaming one silently stops it from being
 * filled. Fields have no initializers, so any key missing from the response leaves its property
 * null, lists included.
 */
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using RobotParse;
using System.Collections.Generic;
namespace RobotParse
{
	/// <summary>
	/// One entry of a Contest's tags array. Every value, is_filter and id included, is held as
	/// text, so a JSON boolean or number is stored in its string form and any comparison has to be
	/// made against that string.
	/// </summary>
	public class Tag
	{
		private string _isFilter;
		private string _id;
		private string _name;
		public string is_filter
		{
			get
			{
				return this._isFilter;
			}
			set
			{
				this._isFilter = value;
			}
		}
		public string id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
	}
	/// <summary>
	/// The listing's price in local currency, bound from Contest.localized_value. Here
	/// localized_value is a string, unlike the same key in LocalizedRebateValue, so a JSON number
	/// is kept as text and must be parsed back. Newtonsoft.Json formats it with the invariant
	/// culture, so 12.5 becomes "12.5" whatever the machine's locale, and parsing should use the
	/// invariant culture too.
	/// </summary>
	public class LocalizedValue
	{
		private string _localizedValue;
		private string _tableId;
		private string _symbol;
		private string _currencyCode;
		public string localized_value
		{
			get
			{
				return this._localizedValue;
			}
			set
			{
				this._localizedValue = value;
			}
		}
		public string table_id
		{
			get
			{
				return this._tableId;
			}
			set
			{
				this._tableId = value;
			}
		}
		public string symbol
		{
			get
			{
				return this._symbol;
			}
			set
			{
				this._symbol = value;
			}
		}
		public string currency_code
		{
			get
			{
				return this._currencyCode;
			}
			set
			{
				this._currencyCode = value;
			}
		}
	}
	/// <summary>
	/// Has the same three keys as Tag but is a separate type bound to merchant_tags. A change to
	/// one class does not carry over to the other, so both must be edited if both arrays change
	/// shape.
	/// </summary>
	public class MerchantTag
	{
		private string _isFilter;
		private string _id;
		private string _name;
		public string is_filter
		{
			get
			{
				return this._isFilter;
			}
			set
			{
				this._isFilter = value;
			}
		}
		public string id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
	}
	/// <summary>
	/// The reviewer profile nested in each TopRating.user. The flags is_temporary and is_fb_user
	/// are strings like the rest of the model, so they must be compared as text rather than used as
	/// booleans.
	/// </summary>
	public class User1
	{
		/// <summary>
		/// Typed object, so a JSON null stays null and a primitive is stored boxed, for example an
		/// integer as a long. Callers must test the runtime type before casting.
		/// </summary>
		private object _fbUid;
		private string _name;
		private string _shortName;
		private string _profilePicSmall;
		private string _isTemporary;
		private string _profilePicMedium;
		private string _profilePicLarge;
		private string _id;
		private string _isFbUser;
		public object fb_uid
		{
			get
			{
				return this._fbUid;
			}
			set
			{
				this._fbUid = value;
			}
		}
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		public string short_name
		{
			get
			{
				return this._shortName;
			}
			set
			{
				this._shortName = value;
			}
		}
		public string profile_pic_small
		{
			get
			{
				return this._profilePicSmall;
			}
			set
			{
				this._profilePicSmall = value;
			}
		}
		public string is_temporary
		{
			get
			{
				return this._isTemporary;
			}
			set
			{
				this._isTemporary = value;
			}
		}
		public string profile_pic_medium
		{
			get
			{
				return this._profilePicMedium;
			}
			set
			{
				this._profilePicMedium = value;
			}
		}
		public string profile_pic_large
		{
			get
			{
				return this._profilePicLarge;
			}
			set
			{
				this._profilePicLarge = value;
			}
		}
		public string id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		public string is_fb_user
		{
			get
			{
				return this._isFbUser;
			}
			set
			{
				this._isFbUser = value;
			}
		}
	}
	/// <summary>
	/// One entry of Contest.top_ratings. The reviewer appears twice, as the user_id string and as
	/// the nested user object, and nothing in this class ties the two together.
	/// </summary>
	public class TopRating
	{
		private string _comment;
		/// <summary>
		/// The star rating is kept as text, so averaging ratings means parsing each one. A
		/// non-numeric value deserializes without error and only fails at that parse.
		/// </summary>
		private string _rating;
		private string _userId;
		private string _productId;
		private string _sizeChoice;
		private string _cssClass;
		/// <summary>
		/// Null when the JSON holds null or omits the key; otherwise it is the boxed JSON value, so
		/// check its type before use.
		/// </summary>
		private object _imageId;
		private User1 _user;
		/// <summary>
		/// Both time and date are raw strings with no parsing here, so their format and time zone
		/// are whatever the response sent.
		/// </summary>
		private string _time;
		private string _date;
		private string _id;
		private string _transactionId;
		public string comment
		{
			get
			{
				return this._comment;
			}
			set
			{
				this._comment = value;
			}
		}
		public string rating
		{
			get
			{
				return this._rating;
			}
			set
			{
				this._rating = value;
			}
		}
		public string user_id
		{
			get
			{
				return this._userId;
			}
			set
			{
				this._userId = value;
			}
		}
		public string product_id
		{
			get
			{
				return this._productId;
			}
			set
			{
				this._productId = value;
			}
		}
		public string size_choice
		{
			get
			{
				return this._sizeChoice;
			}
			set
			{
				this._sizeChoice = value;
			}
		}
		public string css_class
		{
			get
			{
				return this._cssClass;
			}
			set
			{
				this._cssClass = value;
			}
		}
		public object image_id
		{
			get
			{
				return this._imageId;
			}
			set
			{
				this._imageId = value;
			}
		}
		public User1 user
		{
			get
			{
				return this._user;
			}
			set
			{
				this._user = value;
			}
		}
		public string time
		{
			get
			{
				return this._time;
			}
			set
			{
				this._time = value;
			}
		}
		public string date
		{
			get
			{
				return this._date;
			}
			set
			{
				this._date = value;
			}
		}
		public string id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		public string transaction_id
		{
			get
			{
				return this._transactionId;
			}
			set
			{
				this._transactionId = value;
			}
		}
	}
	/// <summary>
	/// Has no members, so with Newtonsoft.Json's default handling of unknown keys every key inside
	/// extra_photo_details is dropped. Only whether the object was present survives: the property
	/// is a non-null instance when the JSON has an object there, and null when it has null or omits
	/// the key.
	/// </summary>
	public class ExtraPhotoDetails
	{
	}
	/// <summary>
	/// Has the same keys as LocalizedValue, but localized_value is object. A rebate amount
	/// therefore arrives as a boxed number, a double for 1.5 or a long for 2, or as null, instead
	/// of as text.
	/// </summary>
	public class LocalizedRebateValue
	{
		private object _localizedValue;
		private string _tableId;
		private string _symbol;
		private string _currencyCode;
		public object localized_value
		{
			get
			{
				return this._localizedValue;
			}
			set
			{
				this._localizedValue = value;
			}
		}
		public string table_id
		{
			get
			{
				return this._tableId;
			}
			set
			{
				this._tableId = value;
			}
		}
		public string symbol
		{
			get
			{
				return this._symbol;
			}
			set
			{
				this._symbol = value;
			}
		}
		public string currency_code
		{
			get
			{
				return this._currencyCode;
			}
			set
			{
				this._currencyCode = value;
			}
		}
	}
	/// <summary>
	/// The product listing itself, reached as WishAnalysis.data.contest. Almost every scalar,
	/// including counts and dimensions, is a string, and keys whose JSON type varies are object.
	/// Arrays map to List&lt;T&gt;; where the element shape is not modelled, List&lt;object&gt; is
	/// used, and its items arrive as JObject for nested objects and as boxed primitives otherwise.
	/// </summary>
	public class Contest
	{
		private string _sizingChartUrl;
		private string _isClean;
		private string _smallPicture;
		private string _firstRatingImageIndex;
		private string _humanReadableUrl;
		private string _canPromo;
		/// <summary>
		/// original_link, brand, buy_link, source_country, video and extra_photo_cache_bust are all
		/// object, so each may hold null, a boxed primitive or a JObject depending on the JSON.
		/// Cast only after checking the runtime type.
		/// </summary>
		private object _originalLink;
		private string _isDirty;
		/// <summary>
		/// None of the list fields is initialized, so a list absent from the JSON is null rather
		/// than empty and must be null-checked before a foreach.
		/// </summary>
		private List<object> _sweepFriends;
		private string _shareMessage;
		/// <summary>
		/// Like every nested object here, product_rating and the other class-typed fields are null
		/// when their key is missing or null in the JSON.
		/// </summary>
		private ProductRating _productRating;
		private RatingSizeSummary _ratingSizeSummary;
		private string _isContentReviewer;
		private ExtraPhotoUrls _extraPhotoUrls;
		private string _id;
		private RemarketTag _remarketTag;
		private string _activeSweep;
		private string _uploadSource;
		private CommerceProductInfo _commerceProductInfo;
		private string _contestSelectedPicture;
		/// <summary>
		/// Counts such as num_bought, comment_count, num_entered, num_contest_photos and num_won
		/// are strings. Turning "120" into 120 is left to the caller, and int.Parse throws if the
		/// key was missing and the property is null.
		/// </summary>
		private string _numBought;
		private string _origHeight;
		private object _sourceCountry;
		private List<object> _label;
		private string _commentCount;
		/// <summary>
		/// The only list of plain strings. It is kept apart from tags, so matching one of these ids
		/// to a tag name means searching tags for an entry whose id string is equal.
		/// </summary>
		private List<string> _trueTagIds;
		private string _hasReward;
		private string _isConcept;
		private string _isVerified;
		private object _brand;
		private string _numExtraPhotos;
		private List<object> _alreadyRecommendedGoogleIds;
		private string _description;
		private List<Tag> _tags;
		private string _fbCommentUrl;
		private string _isActive;
		private string _contestPagePicture;
		private string _requiresReview;
		private List<object> _alreadyRecommended;
		private string _displayPicture;
		private string _generationTime;
		private LocalizedValue _localizedValue;
		private List<MerchantTag> _merchantTags;
		private object _extraPhotoCacheBust;
		private string _wishGuarantee;
		/// <summary>
		/// Each element is a full TopRating with its nested User1, so reaching a reviewer's name is
		/// top_ratings[i].user.name, with a null check at each step.
		/// </summary>
		private List<TopRating> _topRatings;
		private string _canGift;
		private object _buyLink;
		private string _isDeleted;
		private string _name;
		private string _isAdminUser;
		private string _origWidth;
		private string _gender;
		private string _userInActiveSweep;
		private string _numContestPhotos;
		private string _value;
		private List<object> _enteredUserData;
		private string _numEntered;
		private string _shareSubject;
		private string _cacheBuster;
		private List<object> _alreadyRecommendedContacts;
		private List<object> _alreadyWishing;
		private ExtraPhotoDetails _extraPhotoDetails;
		private string _aspectRatio;
		private object _video;
		private LocalizedRebateValue _localizedRebateValue;
		private string _isExpired;
		private string _numWon;
		private string _externalUrl;
		public string sizing_chart_url
		{
			get
			{
				return this._sizingChartUrl;
			}
			set
			{
				this._sizingChartUrl = value;
			}
		}
		public string is_clean
		{
			get
			{
				return this._isClean;
			}
			set
			{
				this._isClean = value;
			}
		}
		public string small_picture
		{
			get
			{
				return this._smallPicture;
			}
			set
			{
				this._smallPicture = value;
			}
		}
		public string first_rating_image_index
		{
			get
			{
				return this._firstRatingImageIndex;
			}
			set
			{
				this._firstRatingImageIndex = value;
			}
		}
		public string human_readable_url
		{
			get
			{
				return this._humanReadableUrl;
			}
			set
			{
				this._humanReadableUrl = value;
			}
		}
		public string can_promo
		{
			get
			{
				return this._canPromo;
			}
			set
			{
				this._canPromo = value;
			}
		}
		public object original_link
		{
			get
			{
				return this._originalLink;
			}
			set
			{
				this._originalLink = value;
			}
		}
		public string is_dirty
		{
			get
			{
				return this._isDirty;
			}
			set
			{
				this._isDirty = value;
			}
		}
		public List<object> sweep_friends
		{
			get
			{
				return this._sweepFriends;
			}
			set
			{
				this._sweepFriends = value;
			}
		}
		public string share_message
		{
			get
			{
				return this._shareMessage;
			}
			set
			{
				this._shareMessage = value;
			}
		}
		public ProductRating product_rating
		{
			get
			{
				return this._productRating;
			}
			set
			{
				this._productRating = value;
			}
		}
		public RatingSizeSummary rating_size_summary
		{
			get
			{
				return this._ratingSizeSummary;
			}
			set
			{
				this._ratingSizeSummary = value;
			}
		}
		public string is_content_reviewer
		{
			get
			{
				return this._isContentReviewer;
			}
			set
			{
				this._isContentReviewer = value;
			}
		}
		public ExtraPhotoUrls extra_photo_urls
		{
			get
			{
				return this._extraPhotoUrls;
			}
			set
			{
				this._extraPhotoUrls = value;
			}
		}
		public string id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}
		public RemarketTag remarket_tag
		{
			get
			{
				return this._remarketTag;
			}
			set
			{
				this._remarketTag = value;
			}
		}
		public string active_sweep
		{
			get
			{
				return this._activeSweep;
			}
			set
			{
				this._activeSweep = value;
			}
		}
		public string upload_source
		{
			get
			{
				return this._uploadSource;
			}
			set
			{
				this._uploadSource = value;
			}
		}
		public CommerceProductInfo commerce_product_info
		{
			get
			{
				return this._commerceProductInfo;
			}
			set
			{
				this._commerceProductInfo = value;
			}
		}
		public string contest_selected_picture
		{
			get
			{
				return this._contestSelectedPicture;
			}
			set
			{
				this._contestSelectedPicture = value;
			}
		}
		public string num_bought
		{
			get
			{
				return this._numBought;
			}
			set
			{
				this._numBought = value;
			}
		}
		public string orig_height
		{
			get
			{
				return this._origHeight;
			}
			set
			{
				this._origHeight = value;
			}
		}
		public object source_country
		{
			get
			{
				return this._sourceCountry;
			}
			set
			{
				this._sourceCountry = value;
			}
		}
		public List<object> label
		{
			get
			{
				return this._label;
			}
			set
			{
				this._label = value;
			}
		}
		public string comment_count
		{
			get
			{
				return this._commentCount;
			}
			set
			{
				this._commentCount = value;
			}
		}
		public List<string> true_tag_ids
		{
			get
			{
				return this._trueTagIds;
			}
			set
			{
				this._trueTagIds = value;
			}
		}
		public string has_reward
		{
			get
			{
				return this._hasReward;
			}
			set
			{
				this._hasReward = value;
			}
		}
		public string is_concept
		{
			get
			{
				return this._isConcept;
			}
			set
			{
				this._isConcept = value;
			}
		}
		public string is_verified
		{
			get
			{
				return this._isVerified;
			}
			set
			{
				this._isVerified = value;
			}
		}
		public object brand
		{
			get
			{
				return this._brand;
			}
			set
			{
				this._brand = value;
			}
		}
		public string num_extra_photos
		{
			get
			{
				return this._numExtraPhotos;
			}
			set
			{
				this._numExtraPhotos = value;
			}
		}
		public List<object> already_recommended_google_ids
		{
			get
			{
				return this._alreadyRecommendedGoogleIds;
			}
			set
			{
				this._alreadyRecommendedGoogleIds = value;
			}
		}
		public string description
		{
			get
			{
				return this._description;
			}
			set
			{
				this._description = value;
			}
		}
		public List<Tag> tags
		{
			get
			{
				return this._tags;
			}
			set
			{
				this._tags = value;
			}
		}
		public string fb_comment_url
		{
			get
			{
				return this._fbCommentUrl;
			}
			set
			{
				this._fbCommentUrl = value;
			}
		}
		public string is_active
		{
			get
			{
				return this._isActive;
			}
			set
			{
				this._isActive = value;
			}
		}
		public string contest_page_picture
		{
			get
			{
				return this._contestPagePicture;
			}
			set
			{
				this._contestPagePicture = value;
			}
		}
		public string requires_review
		{
			get
			{
				return this._requiresReview;
			}
			set
			{
				this._requiresReview = value;
			}
		}
		public List<object> already_recommended
		{
			get
			{
				return this._alreadyRecommended;
			}
			set
			{
				this._alreadyRecommended = value;
			}
		}
		public string display_picture
		{
			get
			{
				return this._displayPicture;
			}
			set
			{
				this._displayPicture = value;
			}
		}
		public string generation_time
		{
			get
			{
				return this._generationTime;
			}
			set
			{
				this._generationTime = value;
			}
		}
		public LocalizedValue localized_value
		{
			get
			{
				return this._localizedValue;
			}
			set
			{
				this._localizedValue = value;
			}
		}
		public List<MerchantTag> merchant_tags
		{
			get
			{
				return this._merchantTags;
			}
			set
			{
				this._merchantTags = value;
			}
		}
		public object extra_photo_cache_bust
		{
			get
			{
				return this._extraPhotoCacheBust;
			}
			set
			{
				this._extraPhotoCacheBust = value;
			}
		}
		public string wish_guarantee
		{
			get
			{
				return this._wishGuarantee;
			}
			set
			{
				this._wishGuarantee = value;
			}
		}
		public List<TopRating> top_ratings
		{
			get
			{
				return this._topRatings;
			}
			set
			{
				this._topRatings = value;
			}
		}
		public string can_gift
		{
			get
			{
				return this._canGift;
			}
			set
			{
				this._canGift = value;
			}
		}
		public object buy_link
		{
			get
			{
				return this._buyLink;
			}
			set
			{
				this._buyLink = value;
			}
		}
		public string is_deleted
		{
			get
			{
				return this._isDeleted;
			}
			set
			{
				this._isDeleted = value;
			}
		}
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		public string is_admin_user
		{
			get
			{
				return this._isAdminUser;
			}
			set
			{
				this._isAdminUser = value;
			}
		}
		public string orig_width
		{
			get
			{
				return this._origWidth;
			}
			set
			{
				this._origWidth = value;
			}
		}
		public string gender
		{
			get
			{
				return this._gender;
			}
			set
			{
				this._gender = value;
			}
		}
		public string user_in_active_sweep
		{
			get
			{
				return this._userInActiveSweep;
			}
			set
			{
				this._userInActiveSweep = value;
			}
		}
		public string num_contest_photos
		{
			get
			{
				return this._numContestPhotos;
			}
			set
			{
				this._numContestPhotos = value;
			}
		}
		/// <summary>
		/// A property named value is legal here. Inside the setter the contextual keyword value
		/// means the incoming argument, so the assignment stores the new value into _value rather
		/// than reading this property. Renaming the property would also change the JSON key it
		/// binds to.
		/// </summary>
		public string value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
			}
		}
		public List<object> entered_user_data
		{
			get
			{
				return this._enteredUserData;
			}
			set
			{
				this._enteredUserData = value;
			}
		}
		public string num_entered
		{
			get
			{
				return this._numEntered;
			}
			set
			{
				this._numEntered = value;
			}
		}
		public string share_subject
		{
			get
			{
				return this._shareSubject;
			}
			set
			{
				this._shareSubject = value;
			}
		}
		public string cache_buster
		{
			get
			{
				return this._cacheBuster;
			}
			set
			{
				this._cacheBuster = value;
			}
		}
		public List<object> already_recommended_contacts
		{
			get
			{
				return this._alreadyRecommendedContacts;
			}
			set
			{
				this._alreadyRecommendedContacts = value;
			}
		}
		public List<object> already_wishing
		{
			get
			{
				return this._alreadyWishing;
			}
			set
			{
				this._alreadyWishing = value;
			}
		}
		public ExtraPhotoDetails extra_photo_details
		{
			get
			{
				return this._extraPhotoDetails;
			}
			set
			{
				this._extraPhotoDetails = value;
			}
		}
		public string aspect_ratio
		{
			get
			{
				return this._aspectRatio;
			}
			set
			{
				this._aspectRatio = value;
			}
		}
		public object video
		{
			get
			{
				return this._video;
			}
			set
			{
				this._video = value;
			}
		}
		public LocalizedRebateValue localized_rebate_value
		{
			get
			{
				return this._localizedRebateValue;
			}
			set
			{
				this._localizedRebateValue = value;
			}
		}
		public string is_expired
		{
			get
			{
				return this._isExpired;
			}
			set
			{
				this._isExpired = value;
			}
		}
		public string num_won
		{
			get
			{
				return this._numWon;
			}
			set
			{
				this._numWon = value;
			}
		}
		public string external_url
		{
			get
			{
				return this._externalUrl;
			}
			set
			{
				this._externalUrl = value;
			}
		}
	}
	/// <summary>
	/// The data object of the response: the listing under contest, plus a suggested_friends list
	/// whose items are left untyped.
	/// </summary>
	public class Data1
	{
		private List<object> _suggestedFriends;
		private Contest _contest;
		public List<object> suggested_friends
		{
			get
			{
				return this._suggestedFriends;
			}
			set
			{
				this._suggestedFriends = value;
			}
		}
		public Contest contest
		{
			get
			{
				return this._contest;
			}
			set
			{
				this._contest = value;
			}
		}
	}
	/// <summary>
	/// The root type the response body is read into. code and msg arrive as text, so any check on
	/// them compares strings. If data is null, for example because the key is absent, the listing
	/// is unavailable and reading data.contest throws a NullReferenceException.
	/// </summary>
	public class WishAnalysis
	{
		private string _msg;
		private string _code;
		private Data1 _data;
		private string _sweeperUuid;
		public string msg
		{
			get
			{
				return this._msg;
			}
			set
			{
				this._msg = value;
			}
		}
		public string code
		{
			get
			{
				return this._code;
			}
			set
			{
				this._code = value;
			}
		}
		public Data1 data
		{
			get
			{
				return this._data;
			}
			set
			{
				this._data = value;
			}
		}
		public string sweeper_uuid
		{
			get
			{
				return this._sweeperUuid;
			}
			set
			{
				this._sweeperUuid = value;
			}
		}
	}
}
