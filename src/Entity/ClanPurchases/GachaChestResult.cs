/*
 * Models the result of opening gacha chests: GachaChestActivationResult wraps a list of
 * GachaChestItem entries under "r". Each item pairs its own id and a chest id with a UserPrize
 * reward.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Manager.Entity.ClanPurchases
{
    [DataContract]
    public class GachaChestActivationResult {
        [DataMember(Name = "r")]
        public List<GachaChestItem> ChestActivationResult { get; set; }
    }

    [DataContract]
    public class GachaChestItem
    {
        [DataMember(Name = "n")]
        public int Id { get; set; }

        [DataMember(Name = "a")]
        public int GachaChestId { get; set; }

        [DataMember(Name = "p")]
        public Ratings.UserPrize Reward { get; set; }
    }
}
