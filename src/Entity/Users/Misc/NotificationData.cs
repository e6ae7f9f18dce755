/*
 * Wraps a user's notification settings for data-contract serialization under the key "q".
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Misc
{
    [DataContract]
    public class NotificationData
    {
        [DataMember(Name = "q")] public NotificationSettings NotificationSettings { get; set; }
    }
}
