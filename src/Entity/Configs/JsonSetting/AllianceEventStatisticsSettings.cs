/*
 * Holds coefficients and daily maximums for scoring alliance event statistics, plus an Enabled
 * flag showing whether the object came from deserialization. Construction in code sets the flag to
 * false, and the OnDeserialized callback sets it to true. A default instance therefore reads as
 * disabled, while any deserialized instance reads as enabled, even one whose JSON had no members.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Configs.JsonSetting
{
    [Serializable, DataContract]
    public class AllianceEventStatisticsSettings
    {
        public static string JsonAttribute = "aec:";

        /// <summary>
        /// The initializer's true is overwritten by the constructor. After deserialization,
        /// whichever construction path the serializer takes, OnDeserializedHandler sets the field
        /// to true.
        /// </summary>
        private bool _enabled = true; // использовать только через Enabled

        public AllianceEventStatisticsSettings()
        {
            _enabled = false;
        }

        [OnDeserialized]
        protected void OnDeserializedHandler(StreamingContext context)
        {
            _enabled = true;
        }


        /// <summary>
        /// Read-only, so only construction and deserialization change it.
        /// </summary>
        public bool Enabled => _enabled;

        /// <summary>
        /// Each coefficient is a double under its own short key. Units destroyed under "u" has
        /// per-kind variants under "uo", "ud" and "ur".
        /// </summary>
        [DataMember(Name = "r")]
        public double EnemyRaidCoef { get; set; }

        [DataMember(Name = "o")]
        public double EnemyOccupationCoef { get; set; }

        [DataMember(Name = "c")]
        public double RaidedResourcesCoef { get; set; }

        [DataMember(Name = "u")]
        public double UnitsDestroyedCoef { get; set; }

        [DataMember(Name = "uo")]
        public double OffenceDestroyedCoef { get; set; }

        [DataMember(Name = "ud")]
        public double DeffenceDestroyedCoef { get; set; }

        [DataMember(Name = "ur")]
        public double ReconUnitsDestroyedCoef { get; set; }

        [DataMember(Name = "e")]
        public double EmittersDestroyedCoef { get; set; }


        /// <summary>
        /// Per-level emitter coefficients for levels 1 to 5 follow the general emitter coefficient
        /// under "e".
        /// </summary>
        [DataMember(Name = "e1")]
        public double EmittersDestroyedLevel1Coef { get; set; }

        [DataMember(Name = "e2")]
        public double EmittersDestroyedLevel2Coef { get; set; }

        [DataMember(Name = "e3")]
        public double EmittersDestroyedLevel3Coef { get; set; }

        [DataMember(Name = "e4")]
        public double EmittersDestroyedLevel4Coef { get; set; }

        [DataMember(Name = "e5")]
        public double EmittersDestroyedLevel5Coef { get; set; }


        [DataMember(Name = "d")]
        public double ChallengeDurationHours { get; set; }

        /// <summary>
        /// The daily maximums come in three categories: raided resources here, mined resources
        /// under "m" and dynamic mined resources under "md".
        /// </summary>
        [DataMember(Name = "w")]
        public double DailyMaximumRaidedResourcesScores { get; set; }

        [DataMember(Name = "n")]
        public double ResourcesMinesCollectedCoef { get; set; }

        [DataMember(Name = "b")]
        public double BiochipsMinesCollectedCoef { get; set; }

        [DataMember(Name = "g")]
        public double GoldMoneyMinesCollectedCoef { get; set; }

        [DataMember(Name = "m")]
        public double DailyMaximumMinedResourcesScores { get; set; }

        /// <summary>
        /// Keys ending in "d" repeat the resource, biochips and gold money mine coefficients for
        /// dynamic mines.
        /// </summary>
        [DataMember(Name = "nd")]
        public double ResourcesDynamicMinesCollectedCoef { get; set; }

        [DataMember(Name = "bd")]
        public double BiochipsDynamicMinesCollectedCoef { get; set; }

        [DataMember(Name = "gd")]
        public double GoldMoneyDynamicMinesCollectedCoef { get; set; }

        [DataMember(Name = "md")]
        public double DailyMaximumDynamicMinedResourcesScores { get; set; }
    }
}
