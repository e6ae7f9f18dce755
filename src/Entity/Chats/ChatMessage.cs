/*
 * Describes one chat message and, optionally, a structured event payload. ChatMessage holds the
 * sender, the time, the text and a clear-room flag, and it nests an AdministrativeChatMessage
 * under key "d". That payload carries a MessageType next to optional fields for users, alliances,
 * towers, achievements, statistics and bans. Both classes reuse letters such as "t", "u" and "m"
 * for different members, which works because each contract resolves its own keys.
 */
using System.Runtime.Serialization;

using Manager.Entity.Map;

namespace Manager.Entity.Chats
{
    [DataContract]
    public class ChatMessage
    {
        /// <summary>
        /// * ID сообщения в чате (clientside field old name: "id")
        /// </summary>
        [DataMember(Name = "i")]
        public int ID { get; set; }

        /// <summary>
        /// * Time sended message (length: textNumber: 15)
        /// </summary>
        [DataMember(Name = "t")]
        public double Time { get; set; }

        /// <summary>
        /// * ID Пользователя рассылающий сообщение (музицирующего)
        /// </summary>
        [DataMember(Name = "u")]
        public int UserId { get; set; }

        /// <summary>
        /// * ID сегмента, к которому относится данный пользователь (музицирующий)
        /// </summary>
        [DataMember(Name = "s")]
        public int UserSegmentId { get; set; }

        /// <summary>
        /// * Имя пользователя рассылающий сообщение (музицирующего)
        /// </summary>
        [DataMember(Name = "n")]
        public string UserName { get; set; }

        /// <summary>
        /// * Отправленное сообщение (message's text)
        /// </summary>
        [DataMember(Name = "m")]
        public string Text { get; set; }

        /// <summary>
        /// * Если статусы == (2 [АДМИНИСТРАТОР] или 1 [МОДЕРАТОР])
        /// </summary>
        [DataMember(Name = "c")]
        public bool ClearRoom { get; set; }

        /// <summary>
        /// A reference-typed nested contract, so it stays null unless it is set or deserialized
        /// from key "d".
        /// </summary>
        [DataMember(Name = "d")]
        public AdministrativeChatMessage AdministrativeMessage { get; set; }
    }

    [DataContract]
    public class AdministrativeChatMessage
    {
        [DataMember(Name = "t")]
        public ChatMessageType MessageType { get; set; }

        [DataMember(Name = "u")]
        public int UserId { get; set; }

        /// <summary>
        /// Uses MapPos from the imported Manager.Entity.Map namespace, and the tower position under
        /// "p" uses the same type.
        /// </summary>
        [DataMember(Name = "g")]
        public MapPos UserPos { get; set; }

        [DataMember(Name = "f")]
        public string UserFullName { get; set; }

        /// <summary>
        /// AllianceA and AllianceB form a pair of alliance ids, and their names travel separately
        /// under "z" and "x".
        /// </summary>
        [DataMember(Name = "a")]
        public int AllianceA { get; set; }

        [DataMember(Name = "b")]
        public int AllianceB { get; set; }

        [DataMember(Name = "z")]
        public string AllianceNameA { get; set; }

        [DataMember(Name = "x")]
        public string AllianceNameB { get; set; }

        /// <summary>
        /// Tower details are split over four keys: id "i", number "n", level "l" and position "p".
        /// </summary>
        [DataMember(Name = "i")]
        public int TowerId { get; set; }

        [DataMember(Name = "n")]
        public int TowerNumber { get; set; }

        [DataMember(Name = "l")]
        public int TowerLevel { get; set; }

        [DataMember(Name = "p")]
        public MapPos TowerPos { get; set; }

        /// <summary>
        /// The achievement type id and level are plain ints under "c" and "h".
        /// </summary>
        [DataMember(Name = "c")]
        public int AchievementTypeId { get; set; }

        [DataMember(Name = "h")]
        public int AchievementLevel { get; set; }

        /// <summary>
        /// The type is qualified through the sibling Alliances namespace, because no using
        /// directive imports it.
        /// </summary>
        [DataMember(Name = "e")]
        public Alliances.AllianceEventsStatistics AllianceStatistics { get; set; }

        [DataMember(Name = "s")]
        public int Points { get; set; }

        /// <summary>
        /// A double, matching BannedUntil in BanRoomInfo, with the reason text under "j".
        /// </summary>
        [DataMember(Name = "m")]
        public double BannedUntil { get; set; }

        [DataMember(Name = "j")]
        public string BanReason { get; set; }
    }
}
