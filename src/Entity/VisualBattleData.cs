/*
 * Data contract for a visual battle: unit lists and heroes for both sides, a message id, who
 * attacked first, whether the enemy won, and a locale string. Keys starting with m belong to the
 * user's side and keys starting with e to the enemy.
 */
using Manager.Entity.VisualBattle;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity
{
	[DataContract]
	public class VisualBattleData
	{
		[DataMember(Name = "mu")]
		public List<UnitVO> MyUnitsVO { get; set; }

		[DataMember(Name = "eu")]
		public List<UnitVO> EnemyUnitsVO { get; set; }

		[DataMember(Name = "id")]
		public int MessageId { get; set; }

		[DataMember(Name = "a")]
		public bool IsMyUserAttackedFirst { get; set; }

		[DataMember(Name = "ew")]
		public bool IsEnemyWon { get; set; }

		[DataMember(Name = "mh")]
		public HeroVO MyHero { get; set; }

		[DataMember(Name = "eh")]
		public HeroVO EnemyHero { get; set; }

		[DataMember(Name = "l")]
		public string LocaleGame { get; set; }
	}
}
