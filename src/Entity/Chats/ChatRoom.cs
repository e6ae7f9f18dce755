using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Chats
{
    /// <summary>
    /// OLD Name of Class: PublicChat
    /// </summary>
    [DataContract]
    public class ChatRoom
    {
        //[clientside]function chatClientMessage(json) -> msg.id = json.ID; msg.data.room._lastMessageId = json.ID;
        /// <summary>
        /// __Название канала соединения (комнаты) пользователя музицирующего__
        /// </summary>
        [DataMember(Name = "r")]
        public string ID { get; set; }

        /// <summary>
        /// * __List структур данных chat_message для канала ("r" = Field("ID") __
        /// </summary>
        [DataMember(Name = "m")]
        public IEnumerable<ChatMessage> Messages { get; set; }

        /// <summary>
        /// __ID последнего сообщения из room.data.MessageID для конкретного канала соединения ("r" = Field("ID")__
        /// Берётся из room.data.MessageID если бросается отмена серверу и если MessageID < 100 сообщений.
        /// </summary>
        [DataMember(Name = "k")]
        public int RoomDataMessageId { get; set; }
    }
}
