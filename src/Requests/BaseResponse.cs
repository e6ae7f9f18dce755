/*
 * Holds the fields that server responses share: refresh timeouts in milliseconds, the server time,
 * the user's game data and the quest list, each mapped to a short wire name; RefreshResponse
 * extends it.
 */
using Manager.Entity.Quests.Data;
using Manager.Entity.Users;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests
{
    [DataContract]
    public class BaseResponse
    {
        [DataMember(Name = "e")]
        public int RefreshTimeoutMs { get; set; }

        [DataMember(Name = "f")]
        public int RefreshUserNoteTimeoutMs { get; set; }

        [DataMember(Name = "t")]
        public double ServerTimeMs { get; set; }

        [DataMember(Name = "v")]
        public int UnknownXuynia { get; set; }

        [DataMember(Name = "g")]
        public UserGameData UserGameData { get; set; }

        [DataMember(Name = "q")]
        public List<Quest> Quests { get; set; }
    }
}
