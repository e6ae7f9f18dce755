/*
 * Server-side mine record: type, total resources, discovery time, lifetime, collection limits and
 * timing, artifact issue limits and an optional dynamic part. It also holds a resource type id and
 * an attacker level range, which use -1 as their unset value.
 */
using Manager.Entity.Mines;
using Manager.Entity.Users;

using System.Runtime.Serialization;
using System.ComponentModel;

namespace Manager.Entity.Location.Mines {
    [DataContract]
    public class LocationMineData {
        [DataMember(Name = "t")] public MineTypeId TypeId { get; set; }
        [DataMember(Name = "r")] public double ResourceTotal { get; set; }
        [DataMember(Name = "f")] public double TimeFound { get; set; }
        [DataMember(Name = "l")] public uint TimeToLiveDays { get; set; }
        [DataMember(Name = "b")] public uint CollectedResourceLimit { get; set; }
        [DataMember(Name = "d")] public uint CollectionTimeDelayHours { get; set; }
        [DataMember(Name = "s")] public double LastCollectionTime { get; set; }
        [DataMember(Name = "m")] public uint MaxArtifactIssueCost { get; set; }
        [DataMember(Name = "a")] public double LastArtifactIssuedDate { get; set; }

        [DataMember(Name = "e")] public DynamicMineData DynamicMineData { get; set; }

        /// <summary>
        /// The initializer supplies -1 for objects built in code; the DefaultValue attribute itself
        /// assigns nothing.
        /// </summary>
        [DataMember(Name = "h")] [DefaultValue(-1)] public int ResourceTypeId { get; set; } = -1;

        [DataMember(Name = "n")]
        [DefaultValue(-1)]
        public int AttackersMinimalLevel { get; set; } = -1;

        [DataMember(Name = "x")]
        [DefaultValue(-1)]
        public int AttackersMaximalLevel { get; set; } = -1;

        /// <summary>
        /// Runs before any member is read, so a key missing from the input leaves -1 rather than 0.
        /// This is needed where the serializer skips initializers, as DataContractSerializer does.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            ResourceTypeId = -1;
            AttackersMinimalLevel = -1;
            AttackersMaximalLevel = -1;
        }
    }
}
