/*
 * Groups the per-level stats of one troop type, each serialized under a one-letter key: a
 * Resources value, battle parameters and behaviour, speed, carrying capacity, attack and defense
 * points, and an Antigen value.
 */
using System;
using System.Runtime.Serialization;
using Manager.Entity.Scene.Types.Info.Troops;

namespace Manager.Entity.Scene.Types.Info
{
    [Serializable]
    [DataContract]
    public class TroopsLevelInfo
    {
        [DataMember(Name = "r")]
        public Resources Resources { get; set; }

        [DataMember(Name = "b")]
        public BattleParameters BattleParameters { get; set; }

        [DataMember(Name = "s")]
        public double Speed { get; set; }

        [DataMember(Name = "c")]
        public double ResourcesCapacity {get; set; }

        [DataMember(Name = "a")]
        public double Antigen {get; set; }

        [DataMember(Name = "h")]
        public BattleBehaviour BattleBehaviour { get; set; }
        
        [DataMember(Name = "n")]
        public double AttackPoints { get; set; }

        [DataMember(Name = "z")]
        public double DefensePoints { get; set; }
    }
}
