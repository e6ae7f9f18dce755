/*
 * Maps JSON from Facebook responses onto plain classes through data-contract serialization. Each
 * DataMember Name is the exact JSON key, while the C# property name can differ from it. The
 * envelope classes hold an array under "data", which the serializer fills with FacebookFriend or
 * FacebookIdsForBusiness items.
 */
using System.Runtime.Serialization;

namespace Manager.Model.Entity.Networks.Items
{
    /// <summary>
    /// Only the "min" key is mapped, so any other keys in the age range object are dropped when
    /// read.
    /// </summary>
    [DataContract]
    public class FacebookAgeRange
    {
        [DataMember(Name = "min")]
        public int Min { get; set; }
    }

    [DataContract]
    public class FacebookDevices
    {
        [DataMember(Name = "os")]
        public string OS { get; set; }
    }

    [DataContract]
    public class FacebookFriend
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "first_name")]
        public string FirstName { get; set; }

        [DataMember(Name = "last_name")]
        public string LastName { get; set; }

        [DataMember(Name = "link")]
        public string Link { get; set; }

        [DataMember(Name = "picture")]
        public FacebookPictureData Picture { get; set; }
    }

    [DataContract]
    public class FacebookFriendsResponse
    {
        /// <summary>
        /// If the response lacks "data", Friends stays null rather than an empty array, so check it
        /// before looping.
        /// </summary>
        [DataMember(Name = "data")]
        public FacebookFriend[] Friends { get; set; }
    }

    [DataContract]
    public class FacebookIdsForBusiness
    {
        /// <summary>
        /// The id is kept as a string, so it is never parsed as a number.
        /// </summary>
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "app")]
        public FacebookIdsForBusinessApp App { get; set; }
    }

    [DataContract]
    public class FacebookIdsForBusinessApp
    {
        [DataMember(Name = "category")]
        public string Category { get; set; }

        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "link")]
        public string Link { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "namespace")]
        public string Namespace { get; set; }
    }

    [DataContract]
    public class FacebookIdsForBusinessData
    {
        [DataMember(Name = "data")]
        public FacebookIdsForBusiness[] Data { get; set; }
    }
}
