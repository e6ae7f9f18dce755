/*
 * Own-locations request sending a list of location ids under "l".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests.Locations
{
    [DataContract]
    public class GetOwnLocationsRequest
    {
        [DataMember(Name = "l")]
        public List<int> Locations { get; set; }
    }
}
