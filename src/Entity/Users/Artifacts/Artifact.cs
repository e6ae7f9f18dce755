/*
 * Holds an account's artifact data. IssuedArtifact records one artifact given out, with its date,
 * type, losses points and source. UserArtifactData keeps counters for object ids and for storage
 * and active slots, plus every artifact keyed by object id. ByStorageId reads that dictionary to
 * list the artifacts in one storage, and it still works when the dictionary is null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Manager.Entity.Scene.Objects;
using Manager.Entity.Scene.Objects.Info;
using Manager.Entity.Scene.Types;
using Manager.Entity.Scene.Types.Info;


namespace Manager.Entity.Users.Artifacts
{
    [DataContract]
    public class IssuedArtifact
    {
        [DataMember(Name="d")]
        public double Date { get; set; }
        [DataMember(Name="i")]
        public int TypeId { get; set; }
        /// <summary>
        /// DefaultValue only records NaN as the default for tools that read the attribute. It
        /// doesn't set the property, so a new instance starts at 0.
        /// </summary>
        [DataMember(Name="p")]
        [DefaultValue(Double.NaN)]
        public double LossesPoints { get; set; }
        [DataMember (Name="s")]
        public int Source { get; set; }
    }

    [DataContract]
    public class UserArtifactData
    {
        [DataMember(Name="n")]
        public int NextObjectId { get; set; }
        [DataMember(Name="c")]
        public int StorageSlotsAvailable { get; set; }
        [DataMember(Name="b")]
        public int StorageSlotsBought { get; set; }
        [DataMember(Name="t")]
        public double LastTimeGotArtifact { get; set; }
        [DataMember(Name="e")]
        public double EarnedLossesPoints { get; set; }
        [DataMember(Name="f")]
        public int StorageSlotsGivenForFriends { get; set; }
        [DataMember(Name="x")]
        public int ActiveSlotsBought { get; set; }
        [DataMember(Name="z")]
        public int ActiveSlotsOpenedForFriends { get; set; }
        [DataMember(Name="a")]
        public Dictionary<int, GeoSceneObject> ArtifactsById { get; set; }

        /// <summary>
        /// The artifacts that the given storage holds.
        /// </summary>
        public IEnumerable<IArtifact> ByStorageId(ArtifactStorageId storageId)
        {
            // A null dictionary gives an empty sequence. The Where filter runs lazily, each time
            // the result is enumerated, over the Values view taken at call time, in the
            // dictionary's order.
            return (ArtifactsById?.Values ?? Enumerable.Empty<GeoSceneObject>()).Where(a => a.StorageId == storageId);
        }
    }
}
