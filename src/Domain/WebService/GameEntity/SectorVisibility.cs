/*
 * How much of a found sector an account sees (IAccountAccessRules).
 */
namespace Manager.Domain.WebService.GameEntity
{
    public enum SectorVisibility
    {
        WithoutOwner,
        Full
    }
}
