/*
 * Where the handling of one recorded attack stands.
 */
namespace Manager.Model.Entity
{
    public enum AttackStatus
    {
        New
    }
}
