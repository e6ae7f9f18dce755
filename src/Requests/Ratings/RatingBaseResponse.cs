/*
 * Base for rating responses: lists of alliance notes (a), user notes (o) and a second alliance
 * note list (x), inherited by the top and alliance search responses.
 */
using System.Collections.Generic;
using Manager.Entity.Alliances;
using Manager.Entity.Users;
using System.Runtime.Serialization;

namespace Manager.Requests.Ratings
{
    [DataContract]
    public class RatingBaseResponse
    {
        [DataMember(Name = "a")]
        public List<AllianceNote> AllianceNotes { get; set; }

        [DataMember(Name = "o")]
        public List<UserNote> UserNotes { get; set; }

        [DataMember(Name = "x")]
        public List<AllianceNote> AllianceNotesSecond { get; set; }
    }
}
