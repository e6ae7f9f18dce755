/*
 * A serializable occupation record for one user id, holding a start time, a collection
 * coefficient, a last collection time, a resource type and an OccupationState. SectorInfoList
 * carries no DataMember, so it is never written. Because its initializer is skipped on
 * deserialization, it is null on a deserialized object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Model.Entity;

namespace Manager.Entity.Occupation
{
    [DataContract]
    public class UserOccupationInfo
    {
        [DataMember(Name = "i")]
        public int UserId { get; set; }

        [DataMember(Name = "o")]
        public double OccupationStartTime { get; set; }

        [DataMember(Name = "f")]
        public double CollectionCoeff { get; set; }

        [DataMember(Name = "c")]
        public double LastCollectionTime { get; set; }

        [DataMember(Name = "r")]
        public ResourceTypeId ResourceTypeId { get; set; }

        [DataMember(Name = "s")]
        public OccupationState State { get; set; }

        /// <summary>
        /// The sectors the user occupies, sorted by id, each with the accounts attacking it.
        /// </summary>
        public List<SectorInfo> SectorInfoList { get; set; } = new List<SectorInfo>();

        /// <summary>
        /// A nested in-memory type: a sector id plus a list of SectorInfoItem that is created with
        /// the object. The list can be filled but not replaced.
        /// </summary>
        public class SectorInfo
        {
            public int Id { get; set; }

            public List<SectorInfoItem> Accounts { get; } = new List<SectorInfoItem>();
        }
    }
}
