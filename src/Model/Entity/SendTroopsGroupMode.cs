/*
 * How a grouped attack from several accounts groups and orders the troops it sends.
 */
namespace Manager.Model.Entity
{
    public enum SendTroopsGroupMode
    {
    }
}
