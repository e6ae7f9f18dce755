/*
 * Repair result giving the construction start ("s") and finish ("f") times as doubles.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Buy
{
    [DataContract]
    public class RepairBuildingResponseItem
    {
        [DataMember(Name="s")]
        public double ConstructionStartTime { get; set; }

        [DataMember(Name="f")]
        public double ConstructionFinishTime { get; set; }
    }
}
