using System.Runtime.Serialization;
using Manager.Entity.Users.Drawings;

namespace Manager.Entity.Units.Payloads
{
    /// <summary>
    /// What a caravan carries: resources or a drawing part.
    /// </summary>
    [DataContract]
    public class TradingPayload
    {
        [DataMember(Name = "r")]
        public Resources Resources { get; set; }

        [DataMember(Name = "d")]
        public DrawingPart DrawingPart { get; set; }
    }
}
