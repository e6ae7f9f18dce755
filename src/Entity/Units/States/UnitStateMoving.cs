using System.Runtime.Serialization;

namespace Manager.Entity.Units.States
{
    /// <summary>
    /// State of a unit on its way to a target or waiting to arrive.
    /// </summary>
    [DataContract]
    public class UnitStateMoving
    {
        /// <summary>
        /// Server time in milliseconds since 1970 (UTC) when the unit set out.
        /// </summary>
        [DataMember(Name = "s")]
        public double StartTime { get; set; }

        /// <summary>
        /// Server time in milliseconds since 1970 (UTC) when the unit reaches its target.
        /// </summary>
        [DataMember(Name = "a")]
        public double ArrivalTime { get; set; }
    }
}
