/*
 * Repair reply whose item, under key "o", holds the construction times.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Buy
{
    [DataContract]
    public class RepairBuildingResponse : BaseResponse
    {
        [DataMember(Name="o")]
        public RepairBuildingResponseItem Item { get; set; }
    }
}
