/*
 * Request claiming puzzle gacha rewards, whose item under key o lists the puzzle ids under key i.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Users.Troops;

namespace Manager.Requests.PuzzleGacha
{
    [DataContract]
    public class PuzzleGachaClaimRewardRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public PuzzleGachaClaimRewardRequestItem Item { get; set; }

        /// <summary>
        /// Stores the caller's list reference, not a copy, so later changes to that list show up in
        /// the request; a null list leaves PuzzleIds null.
        /// </summary>
        public PuzzleGachaClaimRewardRequest(List<int> puzzleIds)
        {
            Item = new PuzzleGachaClaimRewardRequestItem()
            {
                PuzzleIds = puzzleIds,
            };
        }
    }

    [DataContract]
    public class PuzzleGachaClaimRewardRequestItem
    {
        [DataMember(Name = "i")]
        public List<int> PuzzleIds { get; set; }
    }
}
