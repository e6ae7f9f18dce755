using System.Runtime.Serialization;

namespace Manager.Entity.Map
{
    /// <summary>
    /// A position on the world map.
    /// </summary>
    [DataContract]
    public class MapPos
    {
    }
}
