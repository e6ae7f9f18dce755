/*
 * Per-level settings for an alliance city, held as a data contract under one-letter keys: upgrade
 * cash price and hours, emitter count and minimum emitter level, required alliance rank, minimum
 * downgrade level and a static influence bonus. No logic.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceCity
{
	[DataContract]
	public class AllianceCityLevelInfo
	{
		[DataMember(Name = "c")]
		public double UpgradePriceCash { get; set; }

		[DataMember(Name = "t")]
		public double UpgradeTimeHrs { get; set; }

        [DataMember(Name = "e")]
        public int RequiredEmittersCount { get; set; }

        [DataMember(Name = "l")]
		public int RequiredEmittersMinLevel { get; set; }

		[DataMember(Name = "r")]
		public int RequiredAllianceRank { get; set; }

        [DataMember(Name = "g")]
        public int MinDowngradeLevel { get; set; }

		[DataMember(Name = "i")]
		public int StaticInfluenceBonus { get; set; }
	}
}
