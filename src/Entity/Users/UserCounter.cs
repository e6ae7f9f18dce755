using System.Runtime.Serialization;

namespace Manager.Entity.Users
{
    /// <summary>
    /// One of the user's counters: its key and count.
    /// </summary>
    [DataContract]
    public class UserCounter
    {
        [DataMember(Name = "k")]
        public string Key { get; set; }

        [DataMember(Name = "c")]
        public int Count { get; set; }
    }
}
