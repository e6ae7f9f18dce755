/*
 * Request to set an occupation: a RefreshRequest whose item under key o pairs a user id with a
 * ResourceTypeId, under keys u and r.
 */
using System.Runtime.Serialization;
using Manager.Entity;
using Manager.Entity.Occupation;

namespace Manager.Requests.Occupation
{
    [DataContract]
    public class OccupationSetRequestItem
    {
        [DataMember(Name = "u")]
        public int UserId { get; set; }

        [DataMember(Name = "r")]
        public ResourceTypeId ResourceTypeId { get; set; }
    }

    [DataContract]
    public class OccupationSetRequest : RefreshRequest
    {
        [DataMember(Name = "o")]
        public OccupationSetRequestItem OccupationSetItem { get; set; }
    }
}
