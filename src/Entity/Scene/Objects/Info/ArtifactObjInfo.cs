using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Objects.Info
{
    /// <summary>
    /// Artifact state of one object: the storage that holds it.
    /// </summary>
    [DataContract]
    public class ArtifactObjInfo
    {
        [DataMember(Name = "s")]
        public ArtifactStorageId StorageId { get; set; }
    }
}
