using System.Runtime.Serialization;

namespace Manager.Entity.Users.Messages
{
    /// <summary>
    /// A message shown to every user.
    /// </summary>
    [DataContract]
    public class GlobalMessage
    {
    }
}
