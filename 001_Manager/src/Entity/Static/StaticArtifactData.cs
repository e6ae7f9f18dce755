using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Static
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class StaticArtifactData
    {

    }
}
