/*
 * Pairs a city technology type id with the level in effect for it, serialized under the keys "i"
 * and "l".
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceCity
{
    [DataContract]
    public class EffectiveTechnologyLevel
    {
        [DataMember(Name = "i")]
        public int TypeId { get; set; }

        [DataMember(Name = "l")]
        public int Level { get; set; }
    }
}
