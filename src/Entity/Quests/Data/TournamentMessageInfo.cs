/*
 * Serializable tournament report attached to a message, holding user and alliance league, rating
 * position, points, multipliers, bonus sets and tournament dates under short keys. Its two
 * rating-position setters shift their input by one. A few flags and one constant are not data
 * members, so they never travel with the serialized form.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Quests.Data
{
    [DataContract]
    public class TournamentMessageInfo
    {
        private int _userRatingPosition;
        private int _allianceRatingPosition;

        [DataMember(Name = "n")] public TournamentTitleInfo TournamentTitleInfo { get; set; }

        [DataMember(Name = "t")] public int UserMessageSubType { get; set; }

        [DataMember(Name = "at")] public int AllianceMessageSubType { get; set; }

        [DataMember(Name = "ul")] public int UserLeague { get; set; }

        [DataMember(Name = "al")] public int AllianceLeague { get; set; }

        /// <summary>
        /// The setter stores value + 1, so a zero-based position 0 reads back as 1; writing the
        /// getter's result back into the setter would add one again, giving 2.
        /// </summary>
        [DataMember(Name = "up")]
        public int UserRatingPosition
        {
            get { return _userRatingPosition; }
            set { _userRatingPosition = value + 1; }
        }

        /// <summary>
        /// Same shift as UserRatingPosition: setting 4 makes the getter return 5.
        /// </summary>
        [DataMember(Name = "ap")]
        public int AllianceRatingPosition
        {
            get { return _allianceRatingPosition; }
            set { _allianceRatingPosition = value + 1; }
        }

        [DataMember(Name = "apg")] public double AlliancePointsGathered { get; set; }

        [DataMember(Name = "aup")] public double AllianceUserPointsGathered { get; set; }

        [DataMember(Name = "gm")] public double GlobalMultiplier { get; set; }

        [DataMember(Name = "am")] public double AllianceMultiplier { get; set; }

        [DataMember(Name = "mt")] public bool IsMultiplierTournament { get; set; }

        [DataMember(Name = "ubp")] public QuestBonuses UserPointsBonus { get; set; }

        [DataMember(Name = "ubr")] public QuestBonuses UserRatingBonus { get; set; }

        [DataMember(Name = "abp")] public QuestBonuses AlliancePointsBonus { get; set; }

        [DataMember(Name = "abr")] public QuestBonuses AllianceRatingBonus { get; set; }

        [DataMember(Name = "hub")] public bool HasUserBonus { get; set; }

        [DataMember(Name = "hab")] public bool HasAllianceBonus { get; set; }

        /// <summary>
        /// Without a DataMember attribute this flag, like HasAlliancePointsBonus, is left out of
        /// the serialized form and holds only what the process sets on the object.
        /// </summary>
        public bool HasUserPointsBonus { get; set; }
        
        [DataMember(Name = "hur")] public bool HasUserRatingBonus { get; set; }

        public bool HasAlliancePointsBonus { get; set; }

        [DataMember(Name = "har")] public bool HasAllianceRatingBonus { get; set; }

        [DataMember(Name = "rp")] public int UserRequiredPoints { get; set; }

        [DataMember(Name = "tf")] public double TrialFinishExpectedDate { get; set; }

        [DataMember(Name = "it")] public bool IsAllianceTournament { get; set; }

        [DataMember(Name = "ar")] public int AllianceMemberRank { get; set; }

        /// <summary>
        /// Fixed at 100 with no setter and no DataMember, so it is never read from or written to
        /// the serialized data.
        /// </summary>
        public int UserLeagueAwardedMembers
        {
            get { return 100; }
        }

        [DataMember(Name = "apl")] public List<int> AlliancesPerLeague { get; set; }

        [DataMember(Name = "ts")] public double TournamentStartDate { get; set; }

        [DataMember(Name = "te")] public double TournamentEndDate { get; set; }

        [DataMember(Name = "ai")] public int AllianceId { get; set; }

        [DataMember(Name = "cvc")] public bool IsCvCTournament { get; set; }
    }

    /// <summary>
    /// Wraps the tournament name, serialized under key "c".
    /// </summary>
    [DataContract]
    public class TournamentTitleInfo
    {
        [DataMember(Name = "c")] public string Name { get; set; }
    }
}
