/*
 * Names the building to repair by its id, sent as "i".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Buy
{
    [DataContract]
    public class RepairBuildingRequestItem
    {
        [DataMember(Name="i")]
        public int ID { get; set; }
    }
}
