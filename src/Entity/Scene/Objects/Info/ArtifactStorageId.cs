/*
 * Storage places are numbered 0 to 2 and NONE is -1, so the default value 0 is ACTIVE.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Objects.Info
{
    [DataContract]
    public enum ArtifactStorageId
    {
        ACTIVE = 0,
        TEMPORARY_STORAGE = 1,
        STORAGE = 2,
        NONE = -1

    }
}
