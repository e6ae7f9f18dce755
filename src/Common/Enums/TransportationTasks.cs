/*
 * What a transport from a tower is for.
 */
namespace Manager.Common.Enums
{
    public enum TransportationTasks
    {
        LocationTask = 0
    }
}
