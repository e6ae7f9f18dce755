/*
 * Position reply that is itself a map position, with nothing added.
 */
using System.Runtime.Serialization;
using Manager.Entity.Map;

namespace Manager.Requests.Locations
{
    [DataContract]
    public class GetLocationPositionResponse : MapPos
    {
    }
}
