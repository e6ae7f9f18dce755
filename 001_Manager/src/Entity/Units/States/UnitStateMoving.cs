using System.Runtime.Serialization;

namespace Manager.Entity.Units.States
{
    /// <summary>
    /// State of a unit on its way to a target or waiting to arrive.
    /// </summary>
    [DataContract]
    public class UnitStateMoving
    {
    }
}
