using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Location;
using Manager.Entity.Map;

namespace Manager.Requests.Towers
{
    /// <summary>
    /// The towers of a map box (each note's Body is the tower) and the map's centre.
    /// </summary>
    [DataContract]
    public class MapTowersResponse
    {
        [DataMember(Name = "l")] public List<LocationNote> Towers { get; set; }
        [DataMember(Name = "c")] public MapPos Centre { get; set; }
    }
}
