/*
 * Visit result carrying a user's game data under "g" and social data under "s", without
 * BaseResponse fields.
 */
using System.Runtime.Serialization;
using Manager.Entity;
using Manager.Entity.Users;

namespace Manager.Requests.Units
{
    [DataContract]
    public class VisitUser2Response
    {
        [DataMember(Name = "g"), ]
        public UserGameData UserGameData { get; set; }

        [DataMember(Name = "s"), ]
        public UserSocialData UserSocialData { get; set; }
    }
}
