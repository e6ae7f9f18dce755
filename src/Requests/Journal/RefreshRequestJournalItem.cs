/*
 * Journal refresh input that sends the client's last record id as "i".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Journal
{
    [DataContract]
    public class RefreshRequestJournalItem
    {
        [DataMember(Name = "i")]
        public int LastClientRecordId { get; set; }
    }
}
