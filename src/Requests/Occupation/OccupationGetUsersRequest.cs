/*
 * Request listing the user ids whose occupation notes are wanted, under key u.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests.Occupation
{
    [DataContract]
    public class OccupationGetUsersRequest
    {
        [DataMember(Name = "u")]
        public List<int> UserIds { get; set; }
    }
}
