/*
 * Lists mine kinds, numbered implicitly from URANIUM at 0 to AVP_MONEY at 6.
 */
namespace Manager.Entity.Static.Mines
{
    public enum MineKindId
    {
        URANIUM,
        TITANITE,
        MONEY,
        GOLD_MONEY,
        ARTIFACT,
        BIOCHIPS,
        AVP_MONEY
    }
}
