/*
 * Holds an alliance's tactics prototype ids, effect bonuses and active effects, and answers
 * whether any effect is still running at a given time.
 */
using System;
using Manager.Entity.Location.AllianceCity.Flags.Enumeration;

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Location.AllianceCity.Flags
{
    [DataContract]
    public class AllianceTacticsData
    {
        [DataMember(Name = "p")]
        public List<int> PrototypeIds { get; set; }

        [DataMember(Name = "b")]
        public List<TacticsEffectsBonuses> EffectsBonuses { get; set; }

        [DataMember(Name = "e")]
        public List<AllianceTacticsEffect> ActiveEffects { get; set; }

        /// <summary>
        /// Returns true at the first effect whose ToTime is at or after timeNow, so the end is
        /// inclusive: ToTime 100 with timeNow 100 gives true. FromTime is not checked, an empty
        /// list gives false, and a null ActiveEffects throws in the loop.
        /// </summary>
        public bool HasActiveEffects(double timeNow)
        {
            foreach (AllianceTacticsEffect effect in ActiveEffects)
            {
                if (effect.ToTime >= timeNow)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
