using System.Runtime.Serialization;

namespace Manager.Entity.Static
{
    /// <summary>
    /// Alliance city part of the static data.
    /// </summary>
    [DataContract]
    public class StaticAllianceCityData
    {
    }
}
