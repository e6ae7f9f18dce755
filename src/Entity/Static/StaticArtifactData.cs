using System.Runtime.Serialization;

namespace Manager.Entity.Static
{
    /// <summary>
    /// Artifacts part of the static data.
    /// </summary>
    [DataContract]
    public class StaticArtifactData
    {
    }
}
