/*
 * Carries the state a client sends with a request: timing values, quest ids, message ids read or
 * deleted, boxes to open, settings and last-viewed layers, each under a short wire name set by
 * DataMember. Members marked EmitDefaultValue = false are left out of the output while null, and
 * RefreshRequest adds chat and journal parts on top.
 */
using Manager.Entity.Units;
using Manager.Entity.Users;
using Manager.Entity.Users.Messages;
using Manager.Entity.Users.Misc;
using Manager.Requests.Achievement;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests
{
    [DataContract]
    public class BaseRequest
    {
        /// <summary>
        /// Quests starts as an empty list, so it is written as an empty array rather than null when
        /// nothing is set; MarkBattlePassGiftInfosAsRead gets the same through its initializer.
        /// </summary>
        public BaseRequest()
        {
            Quests = new List<int>();
        }

        [DataMember(Name = "grt")]
        public List<string> MarkBattlePassGiftInfosAsRead { get; set; } = new List<string>();

        /// <summary>
        /// Действия игрока
        /// </summary>
        [DataMember(Name = "n", EmitDefaultValue = false)]
        public SendAllInfo SendAllInfo { get; set; }

        /// <summary>
        /// Версия клиента
        /// </summary>
        public int ClientVersion { get; set; }

        [DataMember(Name = "t")]
        public double ServerTimeMs { get; set; }

        [DataMember(Name = "u")]
        public double SessionStartTimeMs { get; set; }

        [DataMember(Name = "g")]
        public long TimeDiff { get; set; }

        [DataMember(Name = "r")]
        public int Revision { get; set; }

        [DataMember(Name = "q")]
        public List<int> Quests { get; set; }

        [DataMember(Name = "m", EmitDefaultValue = false)]
        public List<int> ReadMessagesIds { get; set; }

        [DataMember(Name = "z", EmitDefaultValue = false)]
        public List<int> DeletedMessagesIds { get; set; }

        [DataMember(Name = "km")]
        public long NextMessageId { get; set; }

        [DataMember(Name = "b", EmitDefaultValue = false)]
        public List<UserBoxToOpen> BoxesToOpen { get; set; }

        /// <summary>
        /// Настройки пользователя
        /// </summary>
        [DataMember(Name = "s", EmitDefaultValue = false)]
        public UserGameSettings UserGameSettings { get; set; }

        [DataMember(Name = "sm")]
        public List<int> KnownServiceMessageIds { get; set; }

        /// <summary>
        /// Written under "y" even when null, unlike ReadMessagesIds under "m", which is dropped
        /// from the output when null.
        /// </summary>
        [DataMember(Name = "y")]
        public List<int> ReadMessagesIds_Old { get; set; }

        /// <summary>
        /// Последний просмотренный сектор. 
        /// слой для сервиса пейджинга
        /// </summary>
        [DataMember(Name = "ls", EmitDefaultValue = false)]
        public int? LastOpenedSectorLayer { get; set; }

        /// <summary>
        /// слой технологий, открытый последним 
        /// </summary>
        [DataMember(Name = "lt", EmitDefaultValue = false)]
        public int? LastOpenedTechnologiesLayer { get; set; }

        [DataMember(Name = "ms", EmitDefaultValue = false)]
        public List<MessageSetting> MessageSettings { get; set; }

        [DataMember(Name = "sb")]
        public int SkipBuildingsBonusOnMovingTroopsToBunker { get; set; }

        /// <summary>
        /// Has no DataMember, so under the DataContract opt-in rule it is neither written to nor
        /// read from the wire; the same holds for ClientVersion.
        /// </summary>
        public List<ReadAchievementRequestItem> AchievementsToRead { get; set; }
    }
}
