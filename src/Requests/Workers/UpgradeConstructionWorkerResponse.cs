/*
 * Response to a construction worker upgrade. It returns a Resources object under "r" inside an
 * item under "o", on top of BaseResponse.
 */
using System.Runtime.Serialization;
using Manager.Entity;

namespace Manager.Requests.Workers
{
    [DataContract]
    public class UpgradeConstructionWorkerResponse : BaseResponse
    {
        [DataMember(Name = "o")]
        public UpgradeConstructionWorkerResponseItem Item { get; set; }
    }

    [DataContract]
    public class UpgradeConstructionWorkerResponseItem
    {
        [DataMember(Name = "r")]
        public Resources Resources { get; set; }
    }
}
