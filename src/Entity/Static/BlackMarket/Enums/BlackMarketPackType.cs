/*
 * Names three pack kinds; building upgrade is 0, technology upgrades sit at 100 and 101.
 */
namespace Manager.Entity.Static.BlackMarket.Enums
{
    public enum BlackMarketPackType
    {
        UPGRADE_BUILDING = 0,
        UPGRADE_TECHNOLOGY_01 = 100,
        UPGRADE_TECHNOLOGY_02 = 101
    }
}
