/*
 * Map request sending a list of map positions under "b", with the same shape as the tower map
 * request.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Map;

namespace Manager.Requests.Map
{
    [DataContract]
    public class MapRequest
    {
        [DataMember(Name = "b")] public List<MapPos> Coordinate { get; set; }
    }
}
