/*
 * Request to close several quests at once: a BaseRequest whose item under key o lists
 * CloseQuestEntity values under key q.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests.Quests
{
    [DataContract]
    public class CloseQuestsRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public CloseQuestsRequestItem Item { get; set; }
    }

    [DataContract]
    public class CloseQuestsRequestItem
    {
        [DataMember(Name = "q")]
        public List<CloseQuestEntity> Quests { get; set; }
    }
}
