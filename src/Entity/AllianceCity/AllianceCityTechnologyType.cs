/*
 * Defines an alliance city technology: its id, localized name and description, its ordered
 * per-level data, and a group id. The group comes from the serialized "g" key or, when that is
 * None, from the first level's bonuses at the moment the level list is assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Scene.Types.Info;

namespace Manager.Entity.AllianceCity
{
	[DataContract]
	public class AllianceCityTechnologyType
	{
		private IList<AllianceCityTechnologyLevelInfo> _levelInfos;

		[DataMember(Name = "i")]
		public int ID { get; set; }

		[DataMember(Name = "l")]
		public DescriptionEntity Name { get; set; }

		[DataMember(Name = "d")]
		public DescriptionEntity Description { get; set; }

		[DataMember(Name = "c")]
		public IList<AllianceCityTechnologyLevelInfo> LevelInfos 
		{
			get { return _levelInfos; }
			// The setter stores the list first and only then calls GetGroupId, which reads
			// LevelInfos. A GroupId that is already set is never overwritten here, but GroupId can
			// still be assigned later and replace a derived value.
			set
			{
				_levelInfos = value;
				if (GroupId == AllianceCityTechnologyGroupId.None)
				{
					GroupId = GetGroupId();
				}
			}
		}

		[DataMember(Name = "g")]
		public AllianceCityTechnologyGroupId GroupId { get; set; }

		/// <summary>
		/// Only the first level decides the group, and movement speed is checked before
		/// consumption. With 5% speed and 3% consumption the result is Speed; with 0% speed and 3%
		/// consumption it is Consumption. A null or empty list, or no positive value in either
		/// field, gives None.
		/// </summary>
		private AllianceCityTechnologyGroupId GetGroupId()
		{
			if (LevelInfos == null)
				return AllianceCityTechnologyGroupId.None;

			if (LevelInfos.Count == 0)
				return AllianceCityTechnologyGroupId.None;

			var level1 = LevelInfos[0];
			if (level1.TroopsMovementSpeedBonusPercent > 0)
				return AllianceCityTechnologyGroupId.Speed;
			if (level1.TroopsResourcesConsumptionBonusPercent > 0)
				return AllianceCityTechnologyGroupId.Consumption;

			return AllianceCityTechnologyGroupId.None;
		}
	}
}
