/*
 * A serializable user root that joins social data under "s" and game data under "g" with a numeric
 * user id and a CanBeCyborg flag.
 */
using Manager.Entity;
using Manager.Entity.Users;
using System.Runtime.Serialization;

namespace Manager.Entity
{
    [DataContract]
    public class User
    {
        [DataMember(Name = "s")]
        public UserSocialData UserSocialData { get; set; }

        [DataMember(Name = "g")]
        public UserGameData UserGameData { get; set; }

        [DataMember(Name = "i")]
        public int UserID { get; set; }

        [DataMember(Name = "c")]
        public bool CanBeCyborg { get; set; }
    }
}
