/*
 * Request to start a quest: a RefreshRequest whose item under key o holds the quest id and an
 * IsFormAttack flag.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Quests
{
    [DataContract]
    public class StartQuestEntity
    {
        [DataMember(Name = "i")]
        public int ID { get; set; }

        [DataMember(Name = "a")]
        public bool IsFormAttack { get; set; }
    }

    [DataContract]
    public class StartQuestRequest : RefreshRequest
    {

        [DataMember(Name = "o")]
        public StartQuestEntity Quest { get; set; }

        /// <summary>
        /// Always sets IsFormAttack to false, so a caller has to change Quest afterwards to send
        /// true.
        /// </summary>
        public StartQuestRequest(int id)
        {
            Quest = new StartQuestEntity()
            {
                ID = id,
                IsFormAttack = false
            };
        }
    }
}
