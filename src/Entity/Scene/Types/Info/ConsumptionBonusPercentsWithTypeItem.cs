/*
 * Serialized pair of two integers, written under the short names k and v.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info
{
    [DataContract]
    public class ConsumptionBonusPercentsWithTypeItem
    {
        [DataMember(Name = "k")]
        public int Key { get; set; }

        [DataMember(Name = "v")]
        public int Value { get; set; }
    }
}
