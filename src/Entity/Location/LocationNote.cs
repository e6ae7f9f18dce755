using Manager.Entity.Scene.Objects.Info;

using System;
using System.Runtime.Serialization;
using Manager.Entity.Mines;
using Manager.Entity.Users;
using Manager.Entity.Location.AllianceCity;
using Manager.Entity.Location.Mines;

namespace Manager.Entity.Location {
    [Serializable, DataContract]
    public class LocationNote : BaseNote {
        [DataMember(Name = "v")]
        public uint Revision { get; set; }

        [DataMember(Name = "c")]
        public int OccupantAllianceId { get; set; }

        [DataMember(Name = "d")]
        public double OccupationStartTime { get; set; }

        [DataMember(Name = "n")]
        public LocationNoteMineData MineInfo { get; set; }

        [DataMember(Name = "t")]
        public LocationNoteTowerData TowerInfo { get; set; }

        [DataMember(Name = "l")]
        public LocationCityData AllianceCityInfo { get; set; }

        [DataMember(Name = "f")]
        public bool Finalized { get; set; }

        [DataMember(Name = "on")]
        public string OccupantUserName { get; set; }

        [DataMember(Name = "an")]
        public string OccupantAllianceName { get; set; }

        /// <summary>
        /// The occupation start (a browser timestamp) as a UTC date; none when it is not occupied.
        /// </summary>
        public DateTime? OccupationStartDateTime => OccupationStartTime > 0 ? Manager.Model.Extensions.DateHelper.TimestampToDateTimeBrowser(OccupationStartTime) : (DateTime?)null;

        /// <summary>
        /// Worked out by the client: the distance from the account's own position.
        /// </summary>
        public double Distance { get; set; }

        public string UnitsView { get; set; }

        /// <summary>
        /// The location has been scouted and waits for its report.
        /// </summary>
        [DataMember(Name = "ss")]
        public bool ScanState { get; set; }

        /// <summary>
        /// The reward that the location holds instead of resources; none for a resource place.
        /// </summary>
        [DataMember(Name = "rw")]
        public string Reward { get; set; }

        /// <summary>
        /// The alliance city's name; none for other locations.
        /// </summary>
        [DataMember(Name = "ti")]
        public string Title { get; set; }

        /// <summary>
        /// The id that orders target.
        /// </summary>
        public int Target => ID;

        /// <summary>
        /// Set by the client when the account that asked occupies the location.
        /// </summary>
        public bool Own { get; set; }

        public bool IsOwn() { return Own; }

        /// <summary>
        /// The kind of place the location is.
        /// </summary>
        [DataMember(Name = "y")]
        public LocationType LocationType { get; set; }

        /// <summary>
        /// The troops that each user (by id) keeps at the location.
        /// </summary>
        [DataMember(Name = "st")]
        public System.Collections.Generic.Dictionary<string, Manager.Entity.Users.Troops.Troops> StorageTroops { get; set; }

        /// <summary>
        /// The units at the location.
        /// </summary>
        [DataMember(Name = "su")]
        public System.Collections.Generic.List<Manager.Entity.Units.Unit> Units { get; set; } = new System.Collections.Generic.List<Manager.Entity.Units.Unit>();

        /// <summary>
        /// The units sent at the location.
        /// </summary>
        public System.Collections.Generic.List<Manager.Entity.Units.Unit> Attack => Units;

        public int Id => ID;

        public Manager.Entity.Map.MapPos Position => MapPos;

        /// <summary>
        /// The account's own troops at the location, set by the client.
        /// </summary>
        public Manager.Entity.Users.Troops.Troops Troops { get; set; }

        /// <summary>
        /// The stop time is TimeFound plus the lifetime converted from days to milliseconds. For
        /// example, 3 days gives TimeFound + 259,200,000. The result is 0 when there is no mine
        /// info.
        /// </summary>
        public double GetMineStopTime() {
            if (MineInfo == null)
                return 0;
            // The 24d literal forces double arithmetic. Without it, the product of the day count
            // and the other whole-number factors could overflow int.
            return (MineInfo.TimeFound + MineInfo.TimeToLiveDays * 24d * 60 * 60 * 1000);
        }

        public bool IsMine => MineInfo != null;
        /// <summary>
        /// A NaN Resources value marks a plain mine. Any real number, including 0, marks a storage.
        /// </summary>
        public bool IsStorage() { return (MineInfo != null) && (!double.IsNaN(MineInfo.Resources)); }
        public bool IsAllianceCity() { return AllianceCityInfo != null; }

        /// <summary>
        /// These pass-throughs throw a NullReferenceException when MineInfo is null. Check IsMine
        /// before calling them.
        /// </summary>
        public MineTypeId MineTypeId => MineInfo.TypeId;
        public double ResourceTotal => MineInfo.ResourceTotal;

        public int MaxArtifactIssueCost => MineInfo.MaxArtifactIssueCost;

        public double TimeFound => MineInfo.TimeFound;
        public double TimeToLiveDays => MineInfo.TimeToLiveDays;
        public double CollectedResourceLimit => MineInfo.CollectedResourceLimit;
        public double CollectionTimeDelayHours => MineInfo.CollectionTimeDelayHours;
        public bool MapPosInitialized() { return MapPos != null; }

        /// <summary>
        /// The tower (or the bare position) that the note carries to the towers tab.
        /// </summary>
        [DataMember(Name = "b")]
        public MapTower Body { get; set; }

        /// <summary>
        /// The id of the tab that asked for the note.
        /// </summary>
        public string SenderId { get; set; }

        public bool IsMyNote(string senderId) { return SenderId == senderId; }
    }
}
