/*
 * Holds a user's periodic quest state as a list of group records, plus a flag for whether the new
 * balance announcement was shown.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
 
namespace Manager.Entity.PeriodicQuests.UserData
{
    [DataContract]
    public class UserPeriodicQuestData
    {
        [DataMember(Name = "g")]
        public List<UserPeriodicQuestGroupData> Groups { get; set; }

        [DataMember(Name = "n")]
        public bool NewBalanceAnnounceShown { get; set; }
    }
}
