using System;
using System.Runtime.Serialization;
using Manager.Entity.Map;
using Manager.Entity.Scene.Objects;
using Manager.Entity.Units.Resurrection.Enums;

namespace Manager.Entity.Users {
    /// <summary>
    /// Single-letter DataMember names are the stored and wire keys. Renaming a key drops data that
    /// was saved under the old one. A user's sector chosen from the game server's notes is kept as
    /// the UserNote it is (an account's save-sector targets).
    /// </summary>
    [Serializable, DataContract, KnownType(typeof(UserNote))]
    public class BaseNote {
        #region inner fields
        [DataMember(Name = "i")] public int ID { get; set; }
        [DataMember(Name = "g")] public int SegmentId { get; set; }
        [DataMember(Name = "a")] public string SectorName { get; set; }
        [DataMember(Name = "m")] public MapPos MapPos { get; set; }

        [DataMember(Name = "o")] public int OccupantUserId { get; set; }
        #endregion

        #region properties
        /// <summary>
        /// Mines, storages (DYNAMIC_MINES), alliance cities and towers all count as locations. A
        /// player's sector counts as a user note instead.
        /// </summary>
        public bool IsLocation { get { return NoteTypeId == TargetObjectTypeId.DYNAMIC_MINES || NoteTypeId == TargetObjectTypeId.MINE || NoteTypeId == TargetObjectTypeId.ALLIANCE_CITY || NoteTypeId == TargetObjectTypeId.TOWER; } }
        public bool IsUser { get { return NoteTypeId == TargetObjectTypeId.SECTOR; } }
        public bool IsRaidLocation { get { return NoteTypeId == TargetObjectTypeId.RAID_LOCATION; } }
        public bool IsFutureInfestation { get { return NoteTypeId == TargetObjectTypeId.FUTURE_INFESTATION; } }
        public bool IsStorage { get { return NoteTypeId == TargetObjectTypeId.DYNAMIC_MINES; } }
        /// <summary>
        /// This is always false, whatever the note type.
        /// </summary>
        public bool IsFuturePlasmaStorage { get { return false; } }
        public bool IsMine { get { return NoteTypeId == TargetObjectTypeId.MINE; } }
        #endregion

        /// <summary>
        /// This is not a DataMember, so it is never read from or written to serialized data. Code
        /// that needs the type must set it after creating or loading the note.
        /// </summary>
        public TargetObjectTypeId NoteTypeId { get; set; } = TargetObjectTypeId.UNDEFINED;
    }
}
