using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Manager.Entity.Alliances.ActivityData;
using Manager.Entity.Alliances.Chat;
using Manager.Entity.Alliances.City;
using Manager.Entity.Alliances.Diplomacy;
using Manager.Entity.Alliances.Membership;
using Manager.Entity.Alliances.PermissionType;
using Manager.Entity.AllianceHelp;
using Manager.Entity.Alliances.SpecialUnits;
using Manager.Entity.Alliances.SuperAlliance;

namespace Manager.Entity.Alliances
{
    /// <summary>
    /// Full alliance state sent to the client; every section may be null if omitted.
    /// </summary>
    [DataContract]
    public class AllianceGameData
    {
        /// <summary>
        /// Alliance revision
        /// </summary>
        [DataMember(Name = "r")]
        public int Revision { get; set; }

        /// <summary>
        /// Alliance appearance properties
        /// </summary>
        [DataMember(Name = "a")]
        public AllianceAppearanceData AppearanceData { get; set; }

        /// <summary>
        /// Membership data
        /// </summary>
        [DataMember(Name = "m")]
        public AllianceMembershipData MembershipData { get; set; }

        /// <summary>
        /// Data of other alliances known to current
        /// </summary>
        [DataMember(Name = "w")]
        public KnownAllianceData KnownAllianceData { get; set; }

        /// <summary>
        /// Diplomacy
        /// </summary>
        [DataMember(Name = "x")]
        public AllianceDiplomacyData DiplomacyData { get; set; }

        /// <summary>
        /// Towers data
        /// </summary>
        [DataMember(Name = "t")]
        public AllianceTowerData TowersData { get; set; }

        /// <summary>
        /// Achievement data.
        /// </summary>
        [DataMember(Name = "h")]
        public AllianceAchievementData AchievementData { get; set; }

        /// <summary>
        /// Message data.
        /// </summary>
        [DataMember(Name = "y")]
        public AllianceMessageData MessageData { get; set; }

        /// <summary>
        /// AllianceAcademyData
        /// </summary>
        [DataMember(Name = "n")]
        public AllianceAcademyData AcademyData { get; set; }

        /// <summary>
        /// DeletionInProgres
        /// </summary>
        [DataMember(Name = "d")]
        public bool DeletionInProgres { get; set; }

        /// <summary>
        /// Deletion Time
        /// </summary>
        [DataMember(Name = "e")]
        public double DeletionTime { get; set; }

        /// <summary>
        /// Seconds to creation time
        /// </summary>
        [DataMember(Name = "b")]
        public double CreationTime { get; set; }

        /// <summary>
        /// Last time when renamed
        /// </summary>
        [DataMember(Name = "l")]
        public double LastTimeRenamed { get; set; }

        /// <summary>
        /// Event Data
        /// </summary>
        [DataMember(Name = "s")]
        public AlliancesEventData EventData { get; set; }

        /// <summary>
        /// Mission Data
        /// </summary>
        [DataMember(Name = "k")]
        public AllianceMissionData MissionData { get; set; }

        /// <summary>
        /// Alliance permission data.
        /// </summary>
        [DataMember(Name = "p")]
        public AlliancePermissionData PermissionData { get; set; }

        /// <summary>
        /// AllianceChatData.
        /// </summary>
        [DataMember(Name = "q")]
        public AllianceChatData ChatData { get; set; }

        /// <summary>
        /// City data
        /// </summary>
        [DataMember(Name = "i")]
        public AllianceCityData CityData { get; set; }

        /// <summary>
        /// AllianceHelpData
        /// </summary>
        [DataMember(Name = "f")]
        public AllianceHelpData HelpData { get; set; }

        /// <summary>
        /// Информация о заходах в альянс.
        /// </summary>
        [DataMember(Name = "aa")]
        public AllianceActivityData ActivityData { get; set; }

        /// <summary>
        /// Путь к демону альянса
        /// </summary>
        [DataMember(Name = "gt")]
        public AllianceGeneralsTowerData AllianceGeneralsTowerData { get; set; }

        /// <summary>
        /// Both "j" and "su" must stay distinct from the other keys in this contract.
        /// </summary>
        [DataMember(Name = "j")]
        public AllianceSuperAllianceData SuperAllianceData { get; set; }

        [DataMember(Name = "su")]
        public SpecialUnitsEventAllianceData SpecialUnitsEventData { get; set; }

        /// <summary>
        /// Lists each user the alliance knows: members, invited users and users who asked to join.
        /// </summary>
        public List<int> GetKnownUserIds()
        {
            // Needs MembershipData and all three lists non-null, or this throws
            // NullReferenceException.
            List<int> userIds = new List<int>();

            userIds.AddRange(MembershipData.Members.Select(a => a.UserId));
            userIds.AddRange(MembershipData.InvitationsSent.Select(a => a.UserId));
            userIds.AddRange(MembershipData.RequestsReceived.Select(a => a.UserId));

            // A user in more than one list appears once; order follows first appearance.
            return userIds.Distinct().ToList();
        }
    }
}
