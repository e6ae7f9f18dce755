using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Alliances.SpecialUnits;

namespace Manager.Entity.Static
{
    /// <summary>
    /// Special units event part of the static data: the pools of unit type ids the event draws
    /// from.
    /// </summary>
    [DataContract]
    public class StaticSpecialUnitsEventData
    {
        [DataMember(Name = "p")]
        public List<SpecialUnits> SpecialUnitsPool { get; set; }
    }
}
