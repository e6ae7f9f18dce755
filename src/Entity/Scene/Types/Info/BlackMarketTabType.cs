/*
 * Tab numbers restart at 1 in each blank-line group, so members of different groups share values;
 * for example, BASIC, CHEST, URANIUM and KEYS all equal STRATEGY.
 */
namespace Manager.Entity.Scene.Types.Info
{
    public enum BlackMarketTabType
    {
        STRATEGY = 1,
        OFFER = 2,
        DEFENDER = 3,
        ROBOTS = 4,

        BASIC = 1,
        ADVANCED = 2,
        ELITE = 3,
        EPIC = 4,

        CHEST = 1,
        VIP = 2,
        ITEMS = 3,
        TELEPORTERS = 4,
        SECTOR_SKINS = 5,

        URANIUM = 1,
        TITANIUM = 2,
        MONEY = 3,
        ALIMENTATION_TROOPS = 4,
        CONSTRUCTION_ITEMS = 5,

        KEYS = 1,
        CHESTS = 2,
    }
}
