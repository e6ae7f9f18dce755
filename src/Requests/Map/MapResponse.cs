/*
 * Map response with location notes under "l" and user notes under "n"; the radar reply wraps this
 * type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Location;
using Manager.Entity.Users;

namespace Manager.Requests.Map
{
    [DataContract]
    public class MapResponse
    {
        [DataMember(Name = "l")] public List<LocationNote> Locations { get; set; }

        [DataMember(Name = "n")] public List<UserNote> Coordinates { get; set; }
    }
}
