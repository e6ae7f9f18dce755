using System.Runtime.Serialization;

namespace Manager.Entity.Static
{
    /// <summary>
    /// Inventory part of the static data.
    /// </summary>
    [DataContract]
    public class StaticInventoryData
    {
    }
}
