/*
 * Radar reply that reuses the map response, with its location and user notes, under "o".
 */
using System.Runtime.Serialization;
using Manager.Entity.Location;
using Manager.Requests.Map;

namespace Manager.Requests.Locations
{
    [DataContract]
    public class GetRadarLocationsResponse : BaseResponse
    {
        [DataMember(Name = "o")]
        public MapResponse MapResponse { get; set; }
    }
}
