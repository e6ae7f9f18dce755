using System.Runtime.Serialization;

namespace Manager.Entity.Users.Messages
{
    /// <summary>
    /// A message of the user, as the message list holds it.
    /// </summary>
    [DataContract]
    public class Message : MessageInfo
    {
    }
}
