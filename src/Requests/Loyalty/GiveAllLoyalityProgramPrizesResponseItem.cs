/*
 * Bundle of what a loyalty prize grant returns: resources, a unit, experience and skill points as
 * ints, bought black-market items and resource mining boosts, under the single-letter keys "r",
 * "u", "e", "s", "b" and "m".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity;
using Manager.Entity.BlackMarket;
using Manager.Entity.Users.Acceleration;
using Manager.Entity.Units;

namespace Manager.Requests.Loyalty
{
    [DataContract]
    public class GiveAllLoyalityProgramPrizesResponseItem
    {
        [DataMember(Name="r")]
        public Resources Resources { get; set; }

        [DataMember(Name="u")]
        public Unit Unit { get; set; }

        [DataMember(Name="e")]
        public int Experience { get; set; }

        [DataMember(Name="s")]
        public int SkillPoints { get; set; }

        [DataMember(Name="b")]
        public List<BlackMarketItemsNode> BoughtItems { get; set; }

        [DataMember(Name="m")]
        public List<ResourceMiningBoost> ResourceMiningBoosts { get; set; }
    }
}
