using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    /// <summary>
    /// Summary of an alliance as shown to other players.
    /// </summary>
    [DataContract]
    public class AllianceNote
    {
        [DataMember(Name = "i")]
        public int ID { get; set; }

        /// <summary>
        /// The id under the name the alliances' cache reads it by; none when the note has no id.
        /// </summary>
        public int? AllianceId => ID == 0 ? (int?)null : ID;

        [DataMember(Name = "g")]
        public int SegmentId { get; set; }

        [DataMember(Name = "v")]
        public int Revision { get; set; }

        /// <summary>
        /// Long, while other user ids in these records are int.
        /// </summary>
        [DataMember(Name = "o")]
        public long OwnerUserId { get; set; }

        [DataMember(Name = "a")]
        public string Name { get; set; }

        [DataMember(Name = "s")]
        public string ShortName { get; set; }

        [DataMember(Name = "f")]
        public string Logo { get; set; }

        [DataMember(Name = "m")]
        public int MembersCount { get; set; }

        /// <summary>
        /// Starts at -1 so a note without "r" keeps -1 instead of 0.
        /// </summary>
        private int _requiredMemberLevel = -1;
        /// <summary>
        /// Gets the user level to visualize this alliance tower.
        /// </summary>
        [DataMember(Name = "r")]
        public int RequiredMemberLevel
        {
            get
            {
                return _requiredMemberLevel;
            }
            set
            {
                _requiredMemberLevel = value;
            }
        }

        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            _requiredMemberLevel = -1;
        }

        /// <summary>
        /// Ids of achievement types this alliance completed.
        /// </summary>
        [DataMember(Name = "t")]
        public IEnumerable<int> CompletedAchievementTypeIds { get; set; }

        /// <summary>
        /// Количество участников, впущенных в альянс мобилизаторами
        /// </summary>
        [DataMember(Name = "x")]
        public int MembersAddedByMobilizersCnt { get; set; }

        /// <summary>
        /// AllianceAcademyData
        /// </summary>
        [DataMember(Name = "y")]
        public AllianceAcademyData AcademyData { get; set; }

        /// <summary>
        /// Language also sent in search results.
        /// </summary>
        [DataMember(Name = "n")]
        public AllianceLanguage Language { get; set; }

        [DataMember(Name = "h")]
        public double DeletionTime { get; set; }

        /// <summary>
        /// Sent under the two letter key "ac".
        /// </summary>
        [DataMember(Name = "ac")]
        public int AllianceCityId { get; set; }

        #region Alliance-held sector
        /// <summary>
        /// The sector that the alliance holds, as the consulate lists it: the sector's id, revision,
        /// name and level, the occupying alliance, its plutonium, the units seen there, when its
        /// consumption started (a browser timestamp) and its headquarters' position (as text).
        /// </summary>
        [DataMember(Name = "si")] public string SectorID { get; set; }
        [DataMember(Name = "sv")] public uint SectorRevision { get; set; }
        [DataMember(Name = "sn")] public string SectorName { get; set; }
        [DataMember(Name = "sl")] public int SectorLevel { get; set; }
        [DataMember(Name = "oa")] public int OccupantAllianceID { get; set; }
        [DataMember(Name = "on")] public string OccupantAllianceName { get; set; }
        [DataMember(Name = "sr")] public SectorResources Resources { get; set; } = new SectorResources();
        [DataMember(Name = "su")] public SectorUnits Units { get; set; } = new SectorUnits();
        [DataMember(Name = "lc")] public double LastConsumptionStartTime { get; set; }
        [DataMember(Name = "hx")] public string HQ_X { get; set; }
        [DataMember(Name = "hy")] public string HQ_Y { get; set; }

        [DataContract]
        public class SectorResources
        {
            [DataMember(Name = "pl")] public double Pl { get; set; }
        }

        [DataContract]
        public class SectorUnits
        {
            [DataMember(Name = "v")] public int View { get; set; }
        }
        #endregion
    }

    /// <summary>
    /// Typed collection of alliance notes.
    /// </summary>
    public class AllianceNoteCollection : Collection<AllianceNote>
    {
        /// <summary>
        /// The result code of the request that gave the notes.
        /// </summary>
        public int OperationResultValue { get; set; }
    }
}
