/*
 * Serializable per-level data for a troop tier: upgrade points, construction seconds, the battle
 * experience required as a double, the level-up points required and a list of RequiredObject
 * entries.
 */
using Manager.Entity;
using Manager.Entity.Scene.Types.Info;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.TroopsTier
{
    [DataContract]
    public class TroopsTierTypeLevelInfo
    {
        [DataMember(Name = "u")]
        public int UpgradePoints { get; set; }

        [DataMember(Name = "s")]
        public int ConstructionSeconds { get; set; }

        [DataMember(Name = "e")]
        public double BattleExperienceRequired { get; set; }

        [DataMember(Name = "l")]
        public int LevelUpPointsRequired { get; set; }

        [DataMember(Name = "r")]
        public List<RequiredObject> RequiredObjects { get; set; }
    }
}
