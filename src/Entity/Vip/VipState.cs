/*
 * A serializable VIP period with start and end times as doubles, the id of its activator and a
 * Continuation flag.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Vip
{
    [Serializable]
    [DataContract]
    public class VipState
    {
        [DataMember(Name = "s")]
        public double StartTime { get; set; }

        [DataMember(Name = "e")]
        public double EndTime { get; set; }

        [DataMember(Name = "a")]
        public int ActivatorId { get; set; }

        [DataMember(Name = "c")]
        public bool Continuation { get; set; }
    }
}
