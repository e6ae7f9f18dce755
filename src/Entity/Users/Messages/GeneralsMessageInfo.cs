using System.Runtime.Serialization;

namespace Manager.Entity.Users.Messages
{
    /// <summary>
    /// Generals part of a message.
    /// </summary>
    [DataContract]
    public class GeneralsMessageInfo
    {
    }
}
