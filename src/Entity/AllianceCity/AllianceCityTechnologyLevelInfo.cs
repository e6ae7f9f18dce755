/*
 * Describes one level of an alliance city technology. It holds a tech-point price, a construction
 * time in seconds and percent bonuses to troop attack, defence, movement speed and resource
 * consumption, plus an influence bonus. It also lists the troop groups the bonuses affect and the
 * other city technologies, at given levels, that must be present first.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceCity
{
	[DataContract]
	public class AllianceCityTechnologyLevelInfo
	{
		[DataMember(Name = "t")]
		public int AllianceTechPointsPrice { get; set; }

		[DataMember(Name = "u")]
		public double ConstructionSeconds { get; set; }

		[DataMember(Name = "a")]
		public double TroopsAttackBonusPercent { get; set; }

		[DataMember(Name = "d")]
		public double TroopsDefenceBonusPercent { get; set; }

		[DataMember(Name = "m")]
		public double TroopsMovementSpeedBonusPercent { get; set; }

		[DataMember(Name = "c")]
		public double TroopsResourcesConsumptionBonusPercent { get; set; }

		/// <summary>
		/// Under data-contract deserialization, both sequences stay null when their keys are absent
		/// from the payload, so readers should check for null before enumerating.
		/// </summary>
		[DataMember(Name = "g")]
		public IEnumerable<int> AffectedTroopsGroupIds { get; set; }

        [DataMember(Name = "r")]
        public IEnumerable<RequiredCityTechnology> RequiredCityTechnologies { get; set; }

		[DataMember(Name = "f")]
		public double InfluenceBonus { get; set; }
	}
}
