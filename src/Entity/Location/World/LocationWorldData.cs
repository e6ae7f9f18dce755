/*
 * World location payload that holds only the list of units, under key u.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Units;

namespace Manager.Entity.Location.World {
    [DataContract]
    public class LocationWorldData {
        [DataMember(Name = "u")] public List<Unit> Units { get; set; }
    }
}
