using System.Runtime.Serialization;

namespace Manager.Entity.Units
{
    /// <summary>
    /// Reference to a unit.
    /// </summary>
    [DataContract]
    public class UnitRef
    {
    }
}
