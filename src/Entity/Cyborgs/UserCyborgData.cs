/*
 * Serializable cyborg bookkeeping for a user: two lists of user ids and two counters.
 * CyborgUserIds is a concrete List<int>, while CreatedCyborgForUserIds is exposed only as
 * IList<int>.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Cyborgs
{
    [DataContract]
    public class UserCyborgData
    {
        [DataMember(Name = "u")]
        public List<int> CyborgUserIds { get; set; }

        [DataMember(Name = "o")]
        public IList<int> CreatedCyborgForUserIds { get; set; } 

        [DataMember(Name = "c")]
        public int CyborgsCreated { get; set; }

        [DataMember(Name = "f")]
        public int CyborgsCreatedByOtherUsers { get; set; }
    }
}
