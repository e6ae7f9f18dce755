using Manager.Entity.Scene.Objects.Info;
using Manager.Entity.Scene.Types.Info;

namespace Manager.Entity.Users.Artifacts
{
    /// <summary>
    /// An artifact object: the storage that holds it and its type's artifact definition.
    /// </summary>
    public interface IArtifact
    {
        ArtifactStorageId StorageId { get; }

        ArtifactTypeInfo TypeInfo { get; }
    }
}
