using System.Runtime.Serialization;

namespace Manager.Entity.Users.Messages
{
    /// <summary>
    /// One message setting of the user.
    /// </summary>
    [DataContract]
    public class MessageSetting
    {
    }
}
