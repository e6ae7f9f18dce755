/*
 * A serializable set of gem combat bonuses held as doubles: one attack value and four defence
 * values under keys "i", "r", "t" and "s".
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Gems
{
    [Serializable]
    [DataContract]
    public class GemBonus
    {
        [DataMember(Name = "a")]
        public double AttackBonus { get; set; }

        [DataMember(Name = "i")]
        public double DefenceInfantryBonus { get; set; }

        [DataMember(Name = "r")]
        public double DefenceArmouredBonus { get; set; }

        [DataMember(Name = "t")]
        public double DefenceArtilleryBonus { get; set; }

        [DataMember(Name = "s")]
        public double DefenceAerospaceBonus { get; set; }

        /// <summary>
        /// This is a computed property rather than a data member, so it is never serialized and
        /// always returns 0.
        /// </summary>
        public double DefenceAvpBonus { get { return 0; } }
    }
}
