/*
 * Request to remove an occupation: a RefreshRequest whose item under key o names the user id under
 * key u.
 */
using System.Runtime.Serialization;
using Manager.Entity.Occupation;

namespace Manager.Requests.Occupation
{
    [DataContract]
    public class OccupationRemoveRequestItem
    {
        [DataMember(Name = "u")]
        public int UserId { get; set; }
    }

    [DataContract]
    public class OccupationRemoveRequest : RefreshRequest
    {
        [DataMember(Name = "o")]
        public OccupationRemoveRequestItem OccupationRemoveItem { get; set; }
    }
}
