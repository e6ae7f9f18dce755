/*
 * Contribution reply that declares no data members of its own.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Locations
{
    [DataContract]
    public class ContributeResourcesResponse : BaseResponse
    {
    }
}
