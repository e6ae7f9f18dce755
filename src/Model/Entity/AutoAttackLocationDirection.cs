/*
 * The direction in which the automatic attack on locations goes over the map.
 */
namespace Manager.Model.Entity
{
    public enum AutoAttackLocationDirection
    {
    }
}
