/*
 * A message of an account's player as the local database keeps it: its local (EekId) and server
 * ids, category, read status, the game address it opens and its time (ms since 1970).
 */
using System.Runtime.Serialization;

namespace Manager.Services.Database
{
    [DataContract]
    public class LocalMessage
    {
        [DataMember(Name = "u")]
        public int UserId { get; set; }

        [DataMember(Name = "i")]
        public long EekId { get; set; }

        [DataMember(Name = "s")]
        public int ServerId { get; set; }

        [DataMember(Name = "c")]
        public int CategoryId { get; set; }

        [DataMember(Name = "r")]
        public int StatusRead { get; set; }

        [DataMember(Name = "x")]
        public string ContentUri { get; set; }

        [DataMember(Name = "t")]
        public long Timestamp { get; set; }
    }
}
