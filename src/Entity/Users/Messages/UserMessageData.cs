/*
 * Serializable store of a user's messages, settings and block list. Assigning MessagesCountByGroup
 * also rebuilds the public MessagesCountByGroupHash dictionary keyed by group id, so lookups by
 * group reflect the sequence as of its last assignment. AddedByClientCount is not a data member
 * and is never serialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Messages
{
    /// <summary>
    /// Хранит информацию о сообщениях пользователя
    /// </summary>
    [DataContract]
    [Serializable]
    public class UserMessageData
    {
        private IEnumerable<GroupMessages> _messagesCountByGroup;
        /// <summary>
        /// Public and writable. The MessagesCountByGroup setter replaces it when it is null and
        /// otherwise clears it in place, so outside references to it see the rebuild.
        /// </summary>
        public Dictionary<AdviserTypeId, GroupMessages> MessagesCountByGroupHash = new Dictionary<AdviserTypeId, GroupMessages>();

        /// <summary>
        /// Id следующего сообщения, которое будет доставлено пользователю
        /// </summary>
        [DataMember(Name = "i")]
        public long NextMessageId { get; set; }

        /// <summary>
        /// Количество отправленных пользователем сообщений
        /// </summary>
        [DataMember(Name = "s")]
        public long MessagesSentToday { get; set; }

        /// <summary>
        /// Сообщения
        /// </summary>
        [DataMember(Name = "m")]
        public List<Message> Messages { get; set; }

        [DataMember(Name = "v")]
        public bool DenyLowLevelUserSendMessage { get; set; }

        [DataMember(Name = "ms")]
        public List<MessageSetting> MessageSettings { get; set; }

        [DataMember(Name = "d")]
        public List<int> DiplomaticAdviserBattleReportsTypes { get; set; }

        [DataMember(Name = "b")]
        public List<int> BlackList { get; set; }

        [DataMember(Name = "g")]
        public IEnumerable<GroupMessages> MessagesCountByGroup
        {
            get { return _messagesCountByGroup; }
            set
            {
                _messagesCountByGroup = value;
                if (MessagesCountByGroupHash == null)
                    MessagesCountByGroupHash = new Dictionary<AdviserTypeId, GroupMessages>();
                else
                    MessagesCountByGroupHash.Clear();
                // A null sequence leaves the dictionary empty while the backing field stores null.
                if (value == null)
                    return;
                // Duplicate group ids overwrite earlier entries, so the last group in the sequence
                // wins.
                foreach (GroupMessages messages in value)
                    if (MessagesCountByGroupHash.ContainsKey(messages.GroupId))
                        MessagesCountByGroupHash[messages.GroupId] = messages;
                    else
                        MessagesCountByGroupHash.Add(messages.GroupId, messages);
            }
        }

        #region Client-side fields

        public int AddedByClientCount { get; set; }

        #endregion
    }
}
