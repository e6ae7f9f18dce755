/*
 * What the robbery limit of the chosen accounts is reset with.
 */
namespace Manager.Model.Entity.Limits
{
    public enum ResetLimitResourceMode
    {
        None,
        Resources,
        GoldMoney
    }
}
