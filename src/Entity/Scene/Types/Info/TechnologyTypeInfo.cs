/*
 * Holds one technology type's bonus and upgrade descriptions and its trade-block flag, serialized
 * under short keys.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info
{
    [Serializable]
    [DataContract]
    public class TechnologyTypeInfo
    {
        [DataMember(Name = "de")]
        public DescriptionEntity BonusDescription { get; set; }

        [DataMember(Name = "ud")]
        public DescriptionEntity UpgradeDescription { get; set; }

        [DataMember(Name = "b")]
        public bool IsBlockedForeTrade { get; set; }
    }
}
