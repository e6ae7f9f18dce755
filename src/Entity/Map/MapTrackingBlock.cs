using System.Runtime.Serialization;

namespace Manager.Entity.Map
{
    /// <summary>
    /// A map block the client follows for changes.
    /// </summary>
    [DataContract]
    public class MapTrackingBlock
    {
    }
}
