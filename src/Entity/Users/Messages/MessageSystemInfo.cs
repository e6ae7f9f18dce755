/*
 * Serializable per-message bookkeeping record: id, read flag, revision number and a referenced
 * user id, each under one-letter keys.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Messages
{
    [DataContract]
    public class MessageSystemInfo
    {
        [DataMember(Name = "i")] public long ID { get; set; }

        [DataMember(Name = "r")] public bool IsRead { get; set; }

        [DataMember(Name = "v")] public long Revision { get; set; }

        [DataMember(Name = "u")] public long RefUserId { get; set; }
    }
}
