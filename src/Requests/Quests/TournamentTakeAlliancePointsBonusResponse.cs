/*
 * Empty BaseResponse returned for taking a tournament alliance points bonus.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Quests
{
    [DataContract]
    public class TournamentTakeAlliancePointsBonusResponse : BaseResponse
    {
    }
}
