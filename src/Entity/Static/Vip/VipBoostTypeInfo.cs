/*
 * The kind of a VIP level's free boost.
 */
using System.Runtime.Serialization;
using Manager.Entity.Static.Occurrence;

namespace Manager.Entity.Static.Vip
{
    [DataContract]
    public class VipBoostTypeInfo
    {
        [DataMember(Name = "e")]
        public BoostEffectTypeId BoostEffectTypeId { get; set; }
    }
}
