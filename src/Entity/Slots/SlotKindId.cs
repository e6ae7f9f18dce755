/*
 * Slot kind ids run from 0 to 21, but no member uses 8 or 19, so those numbers cast to SlotKindId
 * have no name.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Slots {
	[DataContract]
	public enum SlotKindId {
		COMMAND_CENTER = 0,
		STANDARD = 1,
		TRADE_GATE = 2,
		TRADE_GATE_VOLUME_UPDATE = 3,
		TRADE_GATE_SPEED_UPDATE = 4,
		SKILL_TREE = 5,
		UNIT_SHOP = 6,
		BUNKER = 7,
		RESOURCE_TITANIUM = 9,
		RESOURCE_URANIUM = 10,
		RESOURCE_CREDITS = 11,
		DECOR_1 = 12,
		DECOR_2 = 13,
		DECOR_3 = 14,
		WALL = 15,
		GATE = 16,
		CONSULATE = 17,
		HOSPITAL = 18,
		URANIUM_PREPARATION_FACTORY = 20,
		GRAGON_HATCHERY = 21
	}
}
