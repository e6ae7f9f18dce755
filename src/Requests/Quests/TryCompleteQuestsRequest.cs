/*
 * Try-complete quest call: the RefreshRequest sends an integer code and a parameter nested under
 * key o, and the BaseResponse returns a quest id directly under key o.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Quests
{
    [DataContract]
    public class TryCompleteQuestEntity
    {
        [DataMember(Name = "c")]
        public int Code { get; set; }

        [DataMember(Name = "p")]
        public int Param { get; set; }
    }

    [DataContract]
    public class TryCompleteQuestRequest : RefreshRequest
    {

        [DataMember(Name = "o")]
        public TryCompleteQuestEntity Quest { get; set; }

        /// <summary>
        /// Both values pass through as given, and this constructor is the only way to build the
        /// request.
        /// </summary>
        public TryCompleteQuestRequest(int code, int param)
        {
            Quest = new TryCompleteQuestEntity()
            {
                Code = code,
                Param = param
            };
        }
    }

    [DataContract]
    public class TryCompleteQuestResponse : BaseResponse
    {
        [DataMember(Name = "o")]
        public int QuestId { get; set; }
    }
}
