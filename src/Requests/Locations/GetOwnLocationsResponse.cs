/*
 * Own-locations reply pairing full location objects under "l" with user notes under "u"; neither
 * this class nor its request derives from a base type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity;
using Manager.Entity.Location;
using Manager.Entity.Users;

namespace Manager.Requests.Locations
{
    [DataContract]
    public class GetOwnLocationsResponse
    {
        [DataMember(Name="l")]
        public List<Manager.Entity.Location.Location> Locations { get; set; }

        [DataMember(Name="u")]
        public List<UserNote> Users { get; set; }
    }
}
