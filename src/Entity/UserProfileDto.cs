/*
 * A serializable profile view for a user: a UserNote, an AllianceNote, experience, a list of
 * achievements, four rating point values and played days. The four ratings use the two-letter keys
 * "ra", "rd", "rr" and "ro", while the other members use one letter.
 */
using System.Runtime.Serialization;
using Manager.Entity.Users;
using Manager.Entity.Users.Achievements;

namespace Manager.Entity
{
    [DataContract]
    public class UserProfileDto
    {
        [DataMember(Name = "t")]
        public UserNote UserNote { get; set; }

        [DataMember(Name = "e")]
        public Manager.Entity.Alliances.AllianceNote AllianceNote { get; set; }

        [DataMember(Name = "x")]
        public int Experience { get; set; }

        [DataMember(Name = "a")]
        public System.Collections.Generic.List<Manager.Entity.Users.Achievements.Achievement> Achievements { get; set; }

        [DataMember(Name = "ra")]
        public double RatingAttackerPoints { get; set; }

        [DataMember(Name = "rd")]
        public double RatingDefenderPoints { get; set; }

        [DataMember(Name = "rr")]
        public double RatingRobberPoints { get; set; }

        [DataMember(Name = "ro")]
        public double RatingOccupantPoints { get; set; }

        [DataMember(Name = "d")]
        public double PlayedDays { get; set; }
    }
}
