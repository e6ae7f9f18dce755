using System.Runtime.Serialization;

namespace Manager.Entity.Static
{
    /// <summary>
    /// Alliance part of the static data.
    /// </summary>
    [DataContract]
    public class StaticAllianceData
    {
    }
}
