/*
 * Serializable occupation state: a list of UserOccupationInfo entries under "u" and a single own
 * entry under "o".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Occupation
{
    [DataContract]
    public class UserOccupationData
    {
        [DataMember(Name = "u")]
        public List<UserOccupationInfo> UserOccupationInfos { get; set; }

        [DataMember(Name = "o")]
        public UserOccupationInfo OwnOccupationInfo { get; set; }
    }
}
