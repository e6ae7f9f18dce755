/*
 * Groups four string identifiers, each mapped by DataMember to a lowercase wire key such as
 * "ad_id".
 */
using System.Runtime.Serialization;

namespace Manager.Requests
{
    [DataContract]
    public class CustomParams
    {
        [DataMember(Name = "1luid")]
        public string Luid { get; set; }

        [DataMember(Name = "ad_id")]
        public string AdId { get; set; }

        [DataMember(Name = "ip")]
        public string Ip { get; set; }

        [DataMember(Name = "vid")]
        public string Vid { get; set; }
    }
}
