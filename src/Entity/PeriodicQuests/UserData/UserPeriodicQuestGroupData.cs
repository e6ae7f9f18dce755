/*
 * Holds one group of a user's periodic quests. It stores the group's ID, the start time and
 * deadline as doubles, and the state of each quest in the group.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
 
namespace Manager.Entity.PeriodicQuests.UserData
{
    [DataContract]
    public class UserPeriodicQuestGroupData
    {
        [DataMember(Name = "g")]
        public int GroupId { get; set; }

        [DataMember(Name = "s")]
        public double StartTime { get; set; }

        [DataMember(Name = "d")]
        public double Deadline { get; set; }

        [DataMember(Name = "p")]
        public List<UserPeriodicQuestStateData> PeriodicQuestsData { get; set; }
    }
}
