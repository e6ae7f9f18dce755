/*
 * A serializable social profile for a user: social and platform ids, display details, locale,
 * permissions, devices, purchase history and various flags. Members marked EmitDefaultValue =
 * false are left out while they hold their default, which is null for strings, lists, objects and
 * the dictionary and false for IsApproved. Readers must therefore treat those keys as optional.
 */
using Manager.Entity;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity
{
    [DataContract]
    public class UserSocialData
    {
        /// <summary>
        /// Written only when true; if the key is absent, it reads back as false.
        /// </summary>
        [DataMember(Name = "a", EmitDefaultValue = false)]
        public bool IsApproved { get; set; }

        [DataMember(Name = "i")]
        public string SocialID { get; set; }

        [DataMember(Name = "f", EmitDefaultValue = false)]
        public string FacebookUserId { get; set; }

        [DataMember(Name = "s")]
        public string ProfileUrl { get; set; }

        [DataMember(Name = "n")]
        public string FullName { get; set; }

        [DataMember(Name = "u")]
        public string Photo { get; set; }

        [DataMember(Name = "x")]
        public string Sex { get; set; }

        [DataMember(Name = "l")]
        public string Locale { get; set; }

        [DataMember(Name = "d")]
        public string CustomData { get; set; }

        [DataMember(Name = "h", EmitDefaultValue = false)]
        public string HashedId { get; set; }

        [DataMember(Name = "p")]
        public List<string> AppPermissions { get; set; }

        [DataMember(Name = "r", EmitDefaultValue = false)]
        public string PartnerId { get; set; }

        /// <summary>
        /// The list holds nullable ints, so any entry may be null.
        /// </summary>
        [DataMember(Name = "ar")]
        public List<int?> AgeRange { get; set; }

        [DataMember(Name = "np")]
        public bool NppAvailable { get; set; }

        [DataMember(Name = "m", EmitDefaultValue = false)]
        public string Email { get; set; }

        [DataMember(Name = "tg")]
        public int PaymentTestGroup { get; set; }

        /// <summary>
        /// Omitted when null. A deserialized object without "de" has a null list, not an empty one.
        /// </summary>
        [DataMember(Name = "de", EmitDefaultValue = false)]
        public List<Device> DevicesList { get; set; }

        [DataMember(Name = "fl")]
        public bool IsLiked { get; set; }

        [DataMember(Name = "gr")]
        public string GistRequests { get; set; }

        [DataMember(Name = "t")]
        public int UserType { get; set; }

        [DataMember(Name = "vk", EmitDefaultValue = false)]
        public IsVK IsVK { get; set; }

        [DataMember(Name = "im")]
        public bool IncognitoMode { get; set; }

        [DataMember(Name = "tpi", EmitDefaultValue = false)]
        public string ThirdPartyId { get; set; }

        [DataMember(Name = "ph", EmitDefaultValue = false)]
        public PurchaseHistoryDetails PurchaseHistoryDetails { get; set; }
        
        [DataMember(Name = "bi", EmitDefaultValue = false)] 
        public Dictionary<string, string> BusinessIds { get; set;}
    }
}
