/*
 * Settings for an alliance flag tournament: an enable switch, a list of flag weights, a percent
 * bonus for keeping one's own flag, how many hours bonuses last, the tactics bonuses for keeping
 * it, and a switch for anonymous tactical effects.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using Manager.Entity.Location.AllianceCity.Flags;

namespace Manager.Entity.Configs.JsonSetting
{
    [DataContract]
    public class AllianceCityFlagSettings
    {
        public static string JsonAttribute = "flag_tournament_settings:";

        [DataMember(Name = "e")]
        public bool Enabled { get; set; }

        [DataMember(Name = "w")]
        public List<int> AllianceFlagsWeights { get; set; }

        [DataMember(Name = "o")]
        public int OwnFlagKeepingBonusPercent { get; set; }

        [DataMember(Name = "d")]
        public double BonusesDurationHours { get; set; }

        [DataMember(Name = "b")]
        public AllianceTacticsBonuses KeepingOwnFlagBonuses { get; set; }

        [DataMember(Name = "a")]
        public bool AnonymousTacticalEffectsEnabled { get; set; }
    }
}
