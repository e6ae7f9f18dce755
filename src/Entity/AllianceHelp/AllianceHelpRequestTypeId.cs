/*
 * Kinds of alliance help request, marked with DataContract for data contract serialization.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceHelp
{
	[DataContract]
	public enum AllianceHelpRequestTypeId
	{
		/// <summary>
		/// ATTACK alone is negative, outside the run 1 to 12.
		/// </summary>
		ATTACK = -1,
		BUILDINGS = 1,
		REINFORCEMENT = 2,
		RESOURCES = 3,
		ATTACK_SECTOR = 4,
		ATTACK_TOWER = 5,
		ATTACK_ALLIANCE_CITY = 6,
		TECHNOLOGY = 7,
		INVENTORY_ITEM_POWDER = 8,
		INVENTORY_ITEM_UPGRADE = 9,
		INVENTORY_EXTERNAL_BUILDINGS = 10,
		INVENTORY_DRAGON_ABILITY = 11,
		REINFORCEMENT_DYNAMIC_MINE = 12
	}
}
