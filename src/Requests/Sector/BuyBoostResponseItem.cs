/*
 * Boost purchase reply item carrying Resources, a count and a level under keys r, c and l.
 */
using Manager.Entity;
using System.Runtime.Serialization;

namespace Manager.Requests.Sector
{
    [DataContract]
    public class BuyBoostResponseItem
    {
        [DataMember (Name = "r")]
        public Resources Resources { get; set; }

        [DataMember (Name = "c")]
        public int Count { get; set; }

        [DataMember (Name = "l")]
        public int Level { get; set; }
    }
}
