/*
 * Request for daily quests that has no fields beyond BaseRequest.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Quests
{
    [DataContract]
    public class RefreshDailyQuestsRequest : BaseRequest
    {
    }
}
