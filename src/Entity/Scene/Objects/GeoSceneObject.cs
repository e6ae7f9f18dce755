using System.Runtime.Serialization;
using Manager.Entity.Scene.Objects.Info;
using Manager.Entity.Scene.Types;

namespace Manager.Entity.Scene.Objects
{
    /// <summary>
    /// An object on a sector, in the archive or the inventory: its type id and per-object state.
    /// The type itself comes from the loaded static data.
    /// </summary>
    [DataContract]
    public class GeoSceneObject : Users.Artifacts.IArtifact
    {
        [DataMember(Name = "t")]
        public int TypeID { get; set; }

        /// <summary>
        /// The troops kind that a game class patches into its object type.
        /// </summary>
        public Types.Info.TroopsKindId TroopsKindId { get; set; }

        [DataMember(Name = "y")]
        public bool IsBuying { get; set; }

        [DataMember(Name = "p")]
        public bool BuildingInProgress { get; set; }

        [DataMember(Name = "c")]
        public ConstructionObjInfo ConstructionInfo { get; set; }

        [DataMember(Name = "b")]
        public BuildingObjInfo BuildingInfo { get; set; }

        [DataMember(Name = "d")]
        public DrawingObjInfo DrawingInfo { get; set; }

        [DataMember(Name = "a")]
        public ArtifactObjInfo ArtifactInfo { get; set; }

        /// <summary>
        /// NONE for an object that is not an artifact.
        /// </summary>
        public ArtifactStorageId StorageId => ArtifactInfo?.StorageId ?? ArtifactStorageId.NONE;

        public Types.Info.ArtifactTypeInfo TypeInfo => ObjectType?.ArtifactInfo;

        /// <summary>
        /// Null while static data is not loaded or the type id is unknown.
        /// </summary>
        public GeoSceneObjectType ObjectType => StaticDataManager.Data?.GetObjectType(TypeID);

        /// <summary>
        /// 0 for an object with no construction info.
        /// </summary>
        public int GetLevel()
        {
            return ConstructionInfo?.Level ?? 0;
        }
    }
}
