using System.Runtime.Serialization;

namespace Manager.Entity.Units.States
{
    /// <summary>
    /// State of a unit that stands in a sector.
    /// </summary>
    [DataContract]
    public class UnitStateInSector
    {
    }
}
