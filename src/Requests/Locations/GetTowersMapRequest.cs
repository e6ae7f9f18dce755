/*
 * Tower map request sending a list of map positions under "b".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Map;

namespace Manager.Requests.Locations
{
    [DataContract]
    public class GetTowersMapRequest
    {
        [DataMember(Name = "b")] public List<MapPos> Coordinate { get; set; }
    }
}
