using System.Runtime.Serialization;

namespace Manager.Entity.Users.Messages
{
    /// <summary>
    /// An inventory item attached to a message.
    /// </summary>
    [DataContract]
    public class MessageInventoryItemData
    {
    }
}
