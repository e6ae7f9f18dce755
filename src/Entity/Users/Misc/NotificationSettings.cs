/*
 * Holds an automatic-notification flag and a list of setting strings, serialized as a data
 * contract with one-letter member names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Misc
{
    [DataContract]
    public class NotificationSettings
    {
        [DataMember(Name = "q")] public bool IsAutomatic { get; set; }
        [DataMember(Name = "w")] public List<string> Settings { get; set; }
    }
}
