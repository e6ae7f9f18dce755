using System.Runtime.Serialization;

namespace Manager.Entity.Occupation.Old
{
    /// <summary>
    /// Who occupies a location of the user's scene, by the kind of occupation it runs.
    /// </summary>
    [DataContract]
    public class OldOccupier
    {
        [DataMember(Name = "t")]
        public int TypeId { get; set; }

        public bool IsCommon => TypeId == OccupationTypeId.COMMON;

        public bool IsScience => TypeId == OccupationTypeId.SCIENCE;
    }
}
