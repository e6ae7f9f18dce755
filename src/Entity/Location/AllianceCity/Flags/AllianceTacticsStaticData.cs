/*
 * Static tactics limits, meaning totals of alliance buffs and debuffs and caps per effect type,
 * plus the list of effect types. That list is indexed by id every time it is assigned, including
 * when a serializer sets it through its setter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Location.AllianceCity.Flags
{
    [DataContract]
    public class AllianceTacticsStaticData
    {
        [DataMember(Name = "b")]
        public int AllianceBuffsTotal { get; set; }

        [DataMember(Name = "d")]
        public int AllianceDebuffsTotal { get; set; }

        [DataMember(Name = "q")]
        public int BuffsOfSameTypeTotal { get; set; }

        [DataMember(Name = "w")]
        public int DebuffsOfSameTypeTotal { get; set; }

        [DataMember(Name = "t")]
        public List<AllianceTacticsEffectType> AllianceEffectTypes
        {
            get { return _allianceEffectTypes; }
            // Rebuilds the index from scratch on every assignment. A repeated Id keeps the last
            // entry, and a null list throws in the loop. Edits made to the list afterwards do not
            // reach the index.
            set
            {
                _allianceEffectTypes = value;

                AllianceEffectTypesById = new Dictionary<int, AllianceTacticsEffectType>();
                foreach (AllianceTacticsEffectType effectType in AllianceEffectTypes)
                {
                    AllianceEffectTypesById[effectType.Id] = effectType;
                }
            }
        }

        /// <summary>
        /// Not a DataMember: it is derived from AllianceEffectTypes and stays null until that list
        /// is assigned.
        /// </summary>
        public Dictionary<int, AllianceTacticsEffectType> AllianceEffectTypesById { get; private set; }
        private List<AllianceTacticsEffectType> _allianceEffectTypes;
    }
}
