/*
 * A user's own view of alliance membership: alliance ID and rank, outgoing requests, received
 * invitations, trial status, contribution counters, help data and activity data. IsInAlliance and
 * IsIamLeader derive status from AllianceId and RankId and are not serialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.AllianceHelp.User;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class UserAllianceData
    {
        [DataMember(Name = "i")] public int AllianceId { get; set; }
        /// <summary>
        /// Backed by _rankId, which starts at -1 on a newly constructed instance.
        /// </summary>
        [DataMember(Name = "r")] public int RankId { get { return _rankId; } set { _rankId = value; } }
        [DataMember(Name = "a")] public List<UserAllianceRequest> Requests { get; set; }
        [DataMember(Name = "n")] public List<UserAllianceInvitation> Invitations { get; set; }
        [DataMember(Name = "mc")] public int MobilizersCount { get; set; }
        [DataMember(Name = "c")] public bool CanUseAntigen { get; set; }
        [DataMember(Name = "j")] public double JoinDate { get; set; }
        [DataMember(Name = "t")] public bool IsTrial { get; set; }
        [DataMember(Name = "tf")] public double TrialFinishExpectedDate { get; set; }
        [DataMember(Name = "at")] public double TroopsTrainedPowerPoints { get; set; }
        [DataMember(Name = "al")] public int RaidLocationsCompleted { get; set; }
        [DataMember(Name = "ar")] public double ResourcesRobbed { get; set; }
        [DataMember(Name = "ad")] public int DailyQuestsCompleted { get; set; }
        [DataMember(Name = "ak")] public double OpponentLossesPowerPoints { get; set; }
        [DataMember(Name = "ce")] public double LastHistoryProcessedDate { get; set; }
        [DataMember(Name = "ah")] public UserAllianceHelpData AllianceHelpData { get; set; }
        [DataMember(Name = "aa")] public UserAllianceActivityData ActivityData { get; set; }

        private int _rankId = -1;

        /// <summary>
        /// Both properties need a positive AllianceId, so with AllianceId 0 they are false for any
        /// rank. IsInAlliance also needs RankId numerically below INVITED, while IsIamLeader needs
        /// an exact match with LEADER.
        /// </summary>
        public bool IsInAlliance => AllianceId > 0 && RankId < (int)AllianceMemberRankId.INVITED;
        public bool IsIamLeader => AllianceId > 0 && RankId == (int)AllianceMemberRankId.LEADER;
    }
}
