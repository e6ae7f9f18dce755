/*
 * Repair request derived from the refresh request, carrying the building item under "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Buy
{
    [DataContract]
    public class RepairBuildingRequest : RefreshRequest
    {
        [DataMember(Name="o")]
        public RepairBuildingRequestItem Item { get; set; }
    }
}
