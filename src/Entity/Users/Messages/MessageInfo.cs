/*
 * Serializable payload of a user message, carrying sender and recipient, text, time and optional
 * attachments such as battle results, troops, resources, items, alliance events, tournament and
 * generals data, and map positions. Every member is a plain auto-property under a short key except
 * DepositId, whose backing field starts at -1. The constructor only sets Time.
 */
#region

using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Manager.Entity.Alliances;
using Manager.Entity.Map;
using Manager.Entity.Quests.Data;
using Manager.Entity.Ratings;
using Manager.Entity.Tournaments;
using Manager.Entity.Users.Drawings;
using Manager.Entity.Users.Troops;

#endregion

namespace Manager.Entity.Users.Messages
{
    [DataContract]
    public class MessageInfo
    {
        public MessageInfo()
        {
            // Sets Time to 0, the same value a double holds by default.
            Time = 0;
        }

        [DataMember(Name = "t")]
        public MessageTypeId TypeId { get; set; }

        [DataMember(Name = "a")]
        public double Time { get; set; }

        [DataMember(Name = "f")]
        public long UserIdFrom { get; set; }

        [DataMember(Name = "u")]
        public long UserIdTo { get; set; }

        [DataMember(Name = "x")]
        public string Text { get; set; }

        [DataMember(Name = "b")]
        public BattleResult BattleResult { get; set; }

        [DataMember(Name = "o")]
        public TroopsEntity Troops { get; set; }

        [DataMember(Name = "s")]
        public Resources Resources { get; set; }

        /// <summary>
        /// A list of per-tournament statistics; null unless assigned, since the constructor creates
        /// no list.
        /// </summary>
        [DataMember(Name = "ts")]
        public List<TournamentStatistics> StatisticsByTournament { get; set; }

        [DataMember(Name = "h")]
        public int TechnologyId { get; set; }

        [DataMember(Name = "l")]
        public int TechnologyLevel { get; set; }

        [DataMember(Name = "d")]
        public DrawingPart DrawingPart { get; set; }

        [DataMember(Name = "aa")]
        public bool DrawingPartForFriends { get; set; }

        /// <summary>
        /// DefaultValue(-1) is metadata only and assigns nothing. A new MessageInfo holds 0 here,
        /// as do the other members marked -1 below, unlike DepositId, which really starts at -1.
        /// </summary>
        [DataMember(Name = "i")]
        [DefaultValue(-1)]
        public int ArtifactTypeId { get; set; }

        /// <summary>
        /// Holds a list of MessageInventoryItemData entries rather than a single slot id.
        /// </summary>
        [DataMember(Name = "ii")]
        public List<MessageInventoryItemData> InventoryItemSlotId { get; set; }

        [DataMember(Name = "c")]
        public long AllianceId { get; set; }

        [DataMember(Name = "p")]
        public long OwnAllianceId { get; set; }

        [DataMember(Name = "r")]
        [DefaultValue(-1)]
        public int AllianceRankId { get; set; }

        [DataMember(Name = "k")]
        [DefaultValue(-1)]
        public int KnownAllianceType { get; set; }

        [DataMember(Name = "y")]
        [DefaultValue(-1)]
        public int AllianceAchievementTypeId { get; set; }

        /// <summary>
        /// Marked with DefaultValue(1), yet a new instance holds 0 unless a value is set.
        /// </summary>
        [DataMember(Name = "v")]
        [DefaultValue(1)]
        public int AllianceAchievementLevel { get; set; }

        [DataMember(Name = "m")]
        [DefaultValue(-1)]
        public int ChangedUserId { get; set; }

        [DataMember(Name = "n")]
        [DefaultValue(-1)]
        public int RaidLocationId { get; set; }

        [DataMember(Name = "z")]
        public RatingWinners RatingWinners { get; set; }

        [DataMember(Name = "g")]
        public int GlobalMissionPrototypeId { get; set; }

        [DataMember(Name = "j")]
        public AllianceEventsStatistics AllianceEventStatistics { get; set; }

        [DataMember(Name = "w")]
        [DefaultValue(-1)]
        public int VipPoints { get; set; }

        [DataMember(Name = "sp")]
        public MapPos FromMapPos { get; set; }

        [DataMember(Name = "dp")]
        public MapPos ToMapPos { get; set; }

        /// <summary>
        /// Nested TournamentMessageInfo; its rating-position setters add one to each value they
        /// receive.
        /// </summary>
        [DataMember(Name = "ti")]
        public TournamentMessageInfo TournamentInfo { get; set; }

        [DataMember(Name = "gm")]
        public GeneralsMessageInfo GeneralsMessageInfo { get; set; }

        [DataMember(Name = "en")]
        public double GeneralsEnergyPoints { get; set; }

        [DataMember(Name = "ui")]
        public int UnitId { get; set; }

        /// <summary>
        /// The only member with a real -1 start value; its property is a plain pass-through.
        /// </summary>
        private int _depositId = -1;

        [DataMember(Name = "da")]
        [DefaultValue(-1)]
        public int DepositId
        {
            get { return _depositId; }
            set { _depositId = value; }
        }
    }
}
