/*
 * Tower map reply with location notes ("l"), user notes ("n") and alliance notes ("a"); it uses
 * the same keys as the map response and adds alliances.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Alliances;
using Manager.Entity.Location;
using Manager.Entity.Users;

namespace Manager.Requests.Locations
{
    [DataContract]
    public class GetTowersMapResponse
    {
        [DataMember(Name = "l")]
        public List<LocationNote> Locations { get; set; }

        [DataMember(Name = "n")]
        public List<UserNote> Coordinates { get; set; }

        [DataMember(Name = "a")]
        public List<AllianceNote> Alliances { get; set; }
    }
}
