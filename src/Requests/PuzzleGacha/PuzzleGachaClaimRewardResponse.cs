/*
 * Reply to claiming puzzle gacha rewards: a BaseResponse whose item under key o returns a Troops
 * value under key t.
 */
using System.Runtime.Serialization;
using Manager.Entity.Users.Troops;

namespace Manager.Requests.PuzzleGacha
{
    [DataContract]
    public class PuzzleGachaClaimRewardResponse : BaseResponse
    {

        [DataMember(Name = "o")]
        public PuzzleGachaClaimRewardResponseItem Item { get; set; }
    }

    [DataContract]
    public class PuzzleGachaClaimRewardResponseItem
    {
        [DataMember(Name = "t")]
        public Troops Troops { get; set; }
    }
}
