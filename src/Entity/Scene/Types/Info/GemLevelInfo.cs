/*
 * Data contract wrapping a single GemBonus, serialized under the name b.
 */
using System;
using System.Runtime.Serialization;
using Manager.Entity.Gems;

namespace Manager.Entity.Scene.Types.Info
{
    [Serializable]
    [DataContract]
    public class GemLevelInfo
    {
        [DataMember(Name = "b")]
        public GemBonus Bonus { get; set; }
    }
}
