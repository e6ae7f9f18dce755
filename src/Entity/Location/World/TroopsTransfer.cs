using System.Runtime.Serialization;

namespace Manager.Entity.Location.World
{
    /// <summary>
    /// One transfer of troops to or from a tower.
    /// </summary>
    [DataContract]
    public class TroopsTransfer
    {
    }
}
