/*
 * Reply to setting an occupation: a BaseResponse whose key o holds a proxy that wraps
 * UserOccupationInfo under key u.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Occupation
{
    [DataContract]
    public class OccupationSetResponse : BaseResponse
    {
        [DataMember(Name = "o")]
        public UserOccupationInfoProxy UserOccupationInfoProxy { get; set; }
    }

    [DataContract]
    public class UserOccupationInfoProxy
    {
        [DataMember(Name = "u")]
        public Entity.Occupation.UserOccupationInfo UserOccupationInfo { get; set; }
    }
}
