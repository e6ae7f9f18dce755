/*
 * Holds the values a social network hands to an embedded game client at launch, a user and friends
 * response record, and the options for the game window, all as plain data-contract records.
 * VkontakteFlashParams is filled once by its constructor, which fixes the network id and several
 * constant defaults. Its setters can then adjust it before it is serialized under the snake_case
 * names given in its DataMember attributes. VkontakteApiResult wraps one VkontakteResponse, which
 * in turn holds two arrays of VkontakteUserVO, one for the user and one for friends.
 * VkontakteOptionParams starts empty and has every member set later through its properties. No
 * type here shares state with another; each property only reads or writes its own private field.
 */
using System;
using System.Runtime.Serialization;

using System.Text;
using Core.Utility;


namespace Manager.Model.Entity.Networks.Items
{
    /// <summary>
    /// Launch parameters for the game client, serialized by DataContractSerializer in the Order
    /// given on each member, from NetworkId at 0 to ApiResult at 22. The [Serializable] attribute
    /// also lets binary formatters copy it field by field. DataContractSerializer does not run
    /// constructors when it reads an object back, so the constructor defaults apply only to
    /// instances built in code. A deserialized instance holds only what the payload carried, and
    /// absent members stay null or 0.
    /// </summary>
    [Serializable]
    [DataContract]

    public class VkontakteFlashParams
    {
        /// <summary>
        /// On a newly constructed instance this is never null or empty, because the constructor
        /// substitutes a default address in that case; a later setter call can still clear it.
        /// </summary>
        private string _apiUrl;

        private string _networkId;

        private int _apiId;

        private int _apiSettings;

        private int _viewerId;

        private int _viewerType;

        private string _sid;

        private string _secret;

        private string _accessToken;

        private int _userId;

        private int _groupId;

        private int _isAppUser;

        private string _authKey;

        private string _language;

        private int _parentLanguage;

        private int _isSecure;

        /// <summary>
        /// The constructor sets neither _statsHash nor _hash, so both stay null until assigned.
        /// They are still emitted, because their DataMember attributes leave EmitDefaultValue at
        /// its default of true.
        /// </summary>
        private string _statsHash;

        private string _adsAppId;

        private string _referrer;

        private string _lcName;

        private string _platform;

        private string _hash;

        /// <summary>
        /// Held as a string rather than a typed object, so any structured response must already be
        /// serialized text when it is assigned. Its DataMember sets EmitDefaultValue to false, so
        /// it is left out of the output while null.
        /// </summary>
        private string _apiResult;


        /// <summary>
        /// Sets every member except StatsHash, Hash and ApiResult. UserId and ViewerId both take
        /// viewerId, so a caller who needs a different user id must set UserId afterwards. GroupId,
        /// IsAppUser, Language, ParentLanguage, ViewerType, IsSecure, Referrer and Platform get
        /// fixed values that no constructor argument can change.
        /// </summary>
        public VkontakteFlashParams(string apiUrl, int apiId, int viewerId, string authKey, string accessToken, string sid, string secret, string lcName, int apiSettings)
        {
            // A fixed value, so NetworkId is non-null on every constructed instance. It is
            // therefore always emitted, even though its DataMember sets EmitDefaultValue to false.
            NetworkId = "vk";
            ApiId = apiId;
            ApiSettings = apiSettings;
            // IsNullOrEmpty rather than a plain null check, so an empty string also gets the
            // default endpoint. For example, apiUrl = null or "" yields the built-in URL, while
            // any other string, even one of only spaces, is kept as given.
            ApiUrl = String.IsNullOrEmpty(apiUrl) ? "https://api.vk.com/api.php" : apiUrl;
            AuthKey = authKey;
            GroupId = 0;
            IsAppUser = 1;
            // Language is a string and ParentLanguage is an int, so the text "0" and the number 0
            // serialize differently; written as JSON, the first is quoted and the second is not.
            Language = "0";
            ParentLanguage = 0;
            Referrer = "unknown";
            UserId = viewerId;
            ViewerId = viewerId;
            ViewerType = 2;
            AccessToken = accessToken;
            // Starts as an empty string rather than null, so it is written as an empty value
            // instead of a null one.
            AdsAppId = string.Empty;
            IsSecure = 1;
            LcName = lcName;
            Platform = "web";
            Sid = sid;
            Secret = secret;
        }


        /// <summary>
        /// Serialized as api_url at position 1, right after NetworkId. The catch only rethrows, so
        /// the getter and setter act as plain field access and any exception reaches the caller
        /// unchanged. The same pattern repeats on every property below.
        /// </summary>
        [DataMember(Name = "api_url", Order = 1)]

        public string ApiUrl
        {
            get
            {
                try
                {

                    return _apiUrl;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _apiUrl = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// Order 0 puts this before every other member even though it is declared second. With
        /// EmitDefaultValue false it is skipped only while null, which happens only if a caller
        /// sets it to null or the object was read from a payload without it.
        /// </summary>
        [DataMember(Name = "networkId", Order = 0, EmitDefaultValue = false)]

        public string NetworkId
        {
            get
            {
                try
                {

                    return _networkId;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _networkId = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// An int with EmitDefaultValue left true, so a zero value is written as 0 rather than
        /// omitted.
        /// </summary>
        [DataMember(Name = "api_id", Order = 2)]

        public int ApiId
        {
            get
            {
                try
                {

                    return _apiId;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _apiId = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// Passed straight through from the constructor argument; no bits or range are checked on
        /// set.
        /// </summary>
        [DataMember(Name = "api_settings", Order =3)]

        public int ApiSettings
        {
            get
            {
                try
                {

                    return _apiSettings;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _apiSettings = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// Starts with the same value as UserId, but the two are separate fields afterwards, so
        /// changing one never updates the other.
        /// </summary>
        [DataMember(Name = "viewer_id", Order = 4)]

        public int ViewerId
        {
            get
            {
                try
                {

                    return _viewerId;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _viewerId = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// Fixed by the constructor and not validated on set; any int is accepted.
        /// </summary>
        [DataMember(Name = "viewer_type", Order = 5)]

        public int ViewerType
        {
            get
            {
                try
                {

                    return _viewerType;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _viewerType = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// Stored exactly as passed, including null or empty; nothing here checks or trims it, and
        /// the same holds for AccessToken and AuthKey.
        /// </summary>
        [DataMember(Name = "sid", Order =6)]

        public string Sid
        {
            get
            {
                try
                {

                    return _sid;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _sid = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        [DataMember(Name = "secret", Order = 7)]

        public string Secret
        {
            get
            {
                try
                {

                    return _secret;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _secret = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        [DataMember(Name = "access_token", Order = 8)]

        public string AccessToken
        {
            get
            {
                try
                {

                    return _accessToken;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _accessToken = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        [DataMember(Name = "user_id", Order = 9)]

        public int UserId
        {
            get
            {
                try
                {

                    return _userId;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _userId = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// Zero after construction, and still written out as 0 rather than omitted.
        /// </summary>
        [DataMember(Name = "group_id", Order = 10)]

        public int GroupId
        {
            get
            {
                try
                {

                    return _groupId;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _groupId = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// Flag-like values in this class are ints, not bools, so they serialize as numbers such as
        /// 1 or 0. The setter accepts any other int as well.
        /// </summary>
        [DataMember(Name = "is_app_user", Order = 11)]

        public int IsAppUser
        {
            get
            {
                try
                {

                    return _isAppUser;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _isAppUser = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        [DataMember(Name = "auth_key", Order = 12)]

        public string AuthKey
        {
            get
            {
                try
                {

                    return _authKey;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _authKey = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        [DataMember(Name = "language", Order = 13)]

        public string Language
        {
            get
            {
                try
                {

                    return _language;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _language = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        [DataMember(Name = "parent_language", Order = 14)]

        public int ParentLanguage
        {
            get
            {
                try
                {

                    return _parentLanguage;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _parentLanguage = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// Set to 1 by the constructor; like IsAppUser, it is an unchecked int.
        /// </summary>
        [DataMember(Name = "is_secure", Order = 15)]

        public int IsSecure
        {
            get
            {
                try
                {

                    return _isSecure;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _isSecure = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        [DataMember(Name = "stats_hash", Order = 16)]

        public string StatsHash
        {
            get
            {
                try
                {

                    return _statsHash;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _statsHash = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        [DataMember(Name = "ads_app_id", Order = 17)]

        public string AdsAppId
        {
            get
            {
                try
                {

                    return _adsAppId;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _adsAppId = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// Defaults to the literal "unknown" rather than null, so a constructed instance always
        /// carries text here.
        /// </summary>
        [DataMember(Name = "referrer", Order = 18)]

        public string Referrer
        {
            get
            {
                try
                {

                    return _referrer;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _referrer = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        [DataMember(Name = "lc_name", Order = 19)]

        public string LcName
        {
            get
            {
                try
                {

                    return _lcName;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _lcName = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// Defaults to "web"; any string, including null, can replace it.
        /// </summary>
        [DataMember(Name = "platform", Order = 20)]

        public string Platform
        {
            get
            {
                try
                {

                    return _platform;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _platform = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        [DataMember(Name = "hash", Order = 21)]

        public string Hash
        {
            get
            {
                try
                {

                    return _hash;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _hash = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// Order 22 makes this the last member written, and it is the only member besides NetworkId
        /// that can be omitted.
        /// </summary>
        [DataMember(Name = "api_result", Order = 22, EmitDefaultValue = false)]

        public string ApiResult
        {
            get
            {
                try
                {

                    return _apiResult;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _apiResult = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// The parameters as name=value pairs in their Order, through the GetString extension from
        /// Core.Utility.
        /// </summary>
        public string GetParametersString()
        {
            try
            {
                return this.GetString();
            }

            catch
            {
                throw;
            }
        }


        /// <summary>
        /// Returns the same text as GetParametersString, so string concatenation and logging that
        /// call ToString show that text instead of the type name.
        /// </summary>
        public override string ToString()
        {
            try
            {
                return GetParametersString();
            }

            catch
            {
                throw;
            }
        }
    }




    /// <summary>
    /// Top-level wrapper that serializes as an object with a single response member. It has no
    /// parameterless constructor, which DataContractSerializer does not need since it skips
    /// constructors on read. After a read, Response is filled from the payload or left null.
    /// </summary>
    [Serializable]
    [DataContract]

    public class VkontakteApiResult
    {
        private VkontakteResponse _response;


        /// <summary>
        /// No Order is given; with only one member in the contract, ordering has no effect.
        /// </summary>
        [DataMember(Name = "response")]

        public VkontakteResponse Response
        {
            get
            {
                try
                {

                    return _response;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _response = value;
                }

                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// The argument may be null; it is stored as is, and Response then serializes as null.
        /// </summary>
        public VkontakteApiResult(VkontakteResponse response)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Pairs the user record array with the friends array. Order places user_data before
    /// app_friends in the output even though Friends is declared first. Both arrays are kept by
    /// reference, so later changes to a caller's array show up when this object is serialized.
    /// </summary>
    [Serializable]
    [DataContract]

    public class VkontakteResponse
    {
        private VkontakteUserVO[] _userData;

        private VkontakteUserVO[] _friends;

        /// <summary>
        /// The wire name is app_friends, not friends, so payloads must use that key for the array
        /// to bind here.
        /// </summary>
        [DataMember(Name = "app_friends", Order = 1)]

        public VkontakteUserVO[] Friends
        {
            get
            {
                try
                {

                    return _friends;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _friends = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        [DataMember(Name = "user_data", Order = 0)]

        public VkontakteUserVO[] UserData
        {
            get
            {
                try
                {

                    return _userData;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _userData = value;
                }

                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Keeps the caller's array references without copying them, so the caller and this object
        /// see the same elements. Either argument may be null.
        /// </summary>
        public VkontakteResponse(VkontakteUserVO[] userData, VkontakteUserVO[] friends)
        {
            UserData = userData;
            Friends = friends;
        }
    }

    /// <summary>
    /// Embed options for the game window. Unlike VkontakteFlashParams it sets no defaults, so a new
    /// instance has 0 for Aid, TypeId and HeightSync and null for every string until each setter is
    /// called. Width and Height are strings, so nothing here parses them or requires them to be
    /// numbers.
    /// </summary>
    [Serializable]
    [DataContract]

    public class VkontakteOptionParams
    {
        private int _aid;

        private int _typeId;

        private string _source;

        private int _heightSync;

        private string _domain;

        private string _width;

        private string _height;

        private string _hash;

        private string _icon;

        private string _wmode;

        public VkontakteOptionParams()
        {
        }

        /// <summary>
        /// The ten members use Order 0 to 9 in declaration order, so the serialized order matches
        /// the source order.
        /// </summary>
        [DataMember(Name = "aid", Order = 0)]

        public int Aid
        {
            get
            {
                try
                {

                    return _aid;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _aid = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// The wire name is type, not typeId, so payloads must use type for this value to bind.
        /// </summary>
        [DataMember(Name = "type", Order = 1)]

        public int TypeId
        {
            get
            {
                try
                {

                    return _typeId;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _typeId = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// The wire name is src; the property name and the key differ.
        /// </summary>
        [DataMember(Name = "src", Order = 2)]

        public string Source
        {
            get
            {
                try
                {

                    return _source;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _source = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// The wire name is camel-case heightSync, unlike the snake_case names in
        /// VkontakteFlashParams. Being an int, an unset value is written as 0.
        /// </summary>
        [DataMember(Name = "heightSync", Order = 3)]

        public int HeightSync
        {
            get
            {
                try
                {

                    return _heightSync;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _heightSync = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        [DataMember(Name = "domain", Order = 4)]

        public string Domain
        {
            get
            {
                try
                {

                    return _domain;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _domain = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        [DataMember(Name = "width", Order = 5)]

        public string Width
        {
            get
            {
                try
                {

                    return _width;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _width = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        [DataMember(Name = "height", Order = 6)]

        public string Height
        {
            get
            {
                try
                {

                    return _height;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _height = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// Separate from VkontakteFlashParams.Hash; the two classes share no field, so setting one
        /// leaves the other unchanged.
        /// </summary>
        [DataMember(Name = "hash", Order = 7)]

        public string Hash
        {
            get
            {
                try
                {

                    return _hash;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _hash = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        [DataMember(Name = "icon", Order = 8)]

        public string Icon
        {
            get
            {
                try
                {

                    return _icon;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _icon = value;
                }

                catch
                {
                    throw;
                }
            }
        }


        /// <summary>
        /// Free text stored as given; no set of allowed values is enforced here.
        /// </summary>
        [DataMember(Name = "wmode", Order = 9)]

        public string Wmode
        {
            get
            {
                try
                {

                    return _wmode;
                }

                catch
                {
                    throw;
                }
            }
            set
            {
                try
                {

                    _wmode = value;
                }

                catch
                {
                    throw;
                }
            }
        }
    }
}
