/*
 * A VIP level's free boosts of one kind: the kind and how many.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Static.Vip
{
    [DataContract]
    public class VipLevelBoost
    {
        [DataMember(Name = "t")]
        public VipBoostTypeInfo TypeInfo { get; set; }

        [DataMember(Name = "c")]
        public int Count { get; set; }
    }
}
