/*
 * Holds a troop tier object's construction info with its attack, defence, speed and capacity
 * bonuses and its unapplied points.
 */
using Manager.Entity.Scene.Objects.Info;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Troops
{
    [DataContract]
    public class TroopsTierObjLevelInfo
    {
        [DataMember(Name = "c")] public ConstructionObjInfo ConstructionInfo { get; set; }
        [DataMember(Name = "a")] public int AttackBonus { get; set; }
        [DataMember(Name = "d")] public int DefenceBonus { get; set; }
        [DataMember(Name = "s")] public int SpeedBonus { get; set; }
        [DataMember(Name = "p")] public int CapacityBonus { get; set; }
        [DataMember(Name = "u")] public int UnAppliedPoints { get; set; }

        /// <summary>
        /// Returns a new instance with null construction info and all bonuses and points at 0; each
        /// call gives a separate object.
        /// </summary>
        public static TroopsTierObjLevelInfo Empty()
        {
            return new TroopsTierObjLevelInfo();
        }
    }
}
