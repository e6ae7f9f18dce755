/*
 * Names sector update actions; RENAME is 1 and SET_AVATAR follows implicitly as 2.
 */
namespace Manager.Entity.Static.BlackMarket.Enums
{
    public enum UpdateSectorType
    {
        RENAME = 1,
        SET_AVATAR
    }
}
