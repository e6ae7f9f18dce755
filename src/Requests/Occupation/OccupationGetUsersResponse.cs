/*
 * Response that carries a list of OccupiedUserNote entries under key o and inherits no base
 * response type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Occupation;

namespace Manager.Requests.Occupation
{
    [DataContract]
    public class OccupationGetUsersResponse
    {
        [DataMember(Name = "o")]
        public List<OccupiedUserNote> OccupiedUserNotes { get; set; }
    }
}
