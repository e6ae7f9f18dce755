/*
 * Extends BaseRequest with optional chat and journal parts; both use EmitDefaultValue = false, so
 * a refresh with neither set carries only the base fields.
 */
using Manager.Requests.Chat;
using Manager.Requests.Journal;
using System.Runtime.Serialization;

namespace Manager.Requests
{
    [DataContract]
    public class RefreshRequest : BaseRequest
    {
        /// <summary>
        /// Сообщения в чате
        /// </summary>
        [DataMember(Name = "chat", EmitDefaultValue = false)]
        public RefreshRequestChatItem Chat { get; set; }

        [DataMember(Name = "journal", EmitDefaultValue = false)]
        public RefreshRequestJournalItem Journal { get; set; }
    }
}
