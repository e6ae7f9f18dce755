using Manager.Requests.Chat;
using Manager.Requests.Journal;
using System.Runtime.Serialization;

namespace Manager.Requests
{
    /// <summary>
    /// Reply to RefreshRequest; chat and journal are always emitted, even as null.
    /// </summary>
    [DataContract]
    public class RefreshResponse : BaseResponse
    {
        /// <summary>
        /// Сообщения в чат от сервера клиенту. Необходимо вывести в UI
        /// </summary>
        [DataMember(Name = "chat")]
        public RefreshResponseChatItem Chat { get; set; }

        [DataMember(Name = "journal")]
        public RefreshResponseJournalItem Journal { get; set; }
    }
}
