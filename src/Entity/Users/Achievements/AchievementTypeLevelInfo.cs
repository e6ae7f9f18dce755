/*
 * Holds one level of an achievement type: a threshold Value and the prizes for reaching it, in
 * gold, troops, resources, skill points, construction blocks, VIP points and robbery.
 * AchievementType.GetLevelInfo returns these entries by 1-based level.
 */
using System.Runtime.Serialization;
using Manager.Entity.Users.Troops;


namespace Manager.Entity.Users.Achievements
{
    [DataContract]
    public class AchievementTypeLevelInfo
    {
        [DataMember(Name="v")]
        public double Value { get; set; }
        [DataMember(Name="p")]
        public double GoldMoneyPrize { get; set; }
        [DataMember(Name="t")]
        public TroopsEntity TroopsPrize { get; set; }
        [DataMember(Name="r")]
        public Resources ResourcesPrize { get; set; }
        [DataMember (Name="e")]
        public int SkillsPrize { get; set; }
        [DataMember(Name="c")]
        public int ConstructionBlockPrize { get; set; }
        [DataMember (Name="z")]
        public int VipPoints { get; set; }
        [DataMember (Name="x")]
        public int Robbery { get; set; }
    }
}
