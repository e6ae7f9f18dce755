/*
 * Purchase result carrying the object id ("i"), resources ("p"), a time ("t") and a finish time
 * ("f"), both times as doubles.
 */
using System.Runtime.Serialization;
using Manager.Entity;

namespace Manager.Requests.Buy
{
    [DataContract]
    public class BuyResponseEntity
    {
        [DataMember(Name = "f")]
        public double FinishTime { get; set; }

        [DataMember(Name = "i")]
        public int ID { get; set; }

        [DataMember(Name = "p")]
        public Resources Resources { get; set; }

        [DataMember(Name="t")]
        public double Time { get; set; }
    }
}
