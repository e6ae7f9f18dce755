using System.Runtime.Serialization;

namespace Manager.Entity.Users.Misc
{
    /// <summary>
    /// Settings of sending everything at once.
    /// </summary>
    [DataContract]
    public class SendAllInfo
    {
    }
}
