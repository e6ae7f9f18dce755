/*
 * Turns one server location record into a bindable object whose every property raises
 * PropertyChanged when it is given a different value. Create and Update both fill a brand-new
 * instance from the record through an object initializer. Along the way they derive three values:
 * the sector name from the coordinates, the type name from the record's runtime class, and a local
 * found time from the raw timestamp. Handlers can only attach once construction is done, so
 * filling the object raises no events. Bound views are notified only by later property
 * assignments.
 */
namespace Manager.Model.Entity
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using Manager.Entity.Location;
    using Manager.View.Components;

    public class LocationVO : INotifyPropertyChanged
    {
        private int _ID;
        private int _SegmentId;
        private uint _Revision;
        private int _TypeId;
        private string _TypeName;
        private string _SectorName;
        private bool _Updated;
        private int _OccupantUserId;
        private string _OccupantUserName;
        private string _OccupantUserAllianceName;
        /// <summary>
        /// The raw occupation start from the record. The next field holds the record's already
        /// converted form, which stays null when the record has none.
        /// </summary>
        private double _OccupationStartTime;
        private DateTime? _OccupationStartTimeDateTime;
        private double _ResourceTotal;
        private double _Resource;
        /// <summary>
        /// The raw found time. _TimeFoundDateTime is not copied from the record but computed from
        /// this value in Create and Update.
        /// </summary>
        private double _TimeFound;
        private DateTime _TimeFoundDateTime;
        private int _TimeToLiveDays;
        private int _CollectedResourceLimit;
        private int _CollectionTimeDelayHours;
        private int _MaxArtifactIssueCost;
        private int _AttackersMinimalLevel;
        private int _AttackersMaximalLevel;
        private int _X;
        private int _Y;
        private double _Distance;
        /// <summary>
        /// Starts as an empty string rather than null, so a fresh instance shows empty units text
        /// before any record fills it.
        /// </summary>
        private string _unitsView = string.Empty;

        /// <summary>
        /// Null until a binding or other code subscribes, which is why Dispatch checks it before
        /// raising.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter follows this pattern. An equal value is ignored and raises nothing, so
        /// assigning the same data again causes no refresh. A different value is stored first and
        /// then announced under the property's name, so handlers already read the new value.
        /// </summary>
        public int ID { get { return _ID; } set { if (value != this._ID) { _ID = value; Dispatch("ID"); } } }

        public int SegmentId { get { return _SegmentId; } set { if (value != this._SegmentId) { _SegmentId = value; Dispatch("SegmentId"); } } }

        public uint Revision { get { return _Revision; } set { if (value != this._Revision) { _Revision = value; Dispatch("Revision"); } } }

        public int TypeId { get { return _TypeId; } set { if (value != this._TypeId) { _TypeId = value; Dispatch("TypeId"); } } }

        /// <summary>
        /// Strings compare by content with !=, so assigning an equal but separate string raises no
        /// event. Changing between null and a non-null string does raise one.
        /// </summary>
        public string TypeName { get { return _TypeName; } set { if (value != this._TypeName) { _TypeName = value; Dispatch("TypeName"); } } }

        public string SectorName { get { return _SectorName; } set { if (value != this._SectorName) { _SectorName = value; Dispatch("SectorName"); } } }

        public bool Updated { get { return _Updated; } set { if (value != this._Updated) { _Updated = value; Dispatch("Updated"); } } }

        public int OccupantUserId { get { return _OccupantUserId; } set { if (value != this._OccupantUserId) { _OccupantUserId = value; Dispatch("OccupantUserId"); } } }

        public string OccupantUserName { get { return _OccupantUserName; } set { if (value != this._OccupantUserName) { _OccupantUserName = value; Dispatch("OccupantUserName"); } } }

        public string OccupantUserAllianceName { get { return _OccupantUserAllianceName; } set { if (value != this._OccupantUserAllianceName) { _OccupantUserAllianceName = value; Dispatch("OccupantUserAllianceName"); } } }

        /// <summary>
        /// NaN never equals itself, so assigning NaN raises an event every time, even when the
        /// field already holds NaN.
        /// </summary>
        public double OccupationStartTime { get { return _OccupationStartTime; } set { if (value != this._OccupationStartTime) { _OccupationStartTime = value; Dispatch("OccupationStartTime"); } } }

        /// <summary>
        /// The comparison is lifted: null against null counts as equal, and null against a value
        /// counts as a change.
        /// </summary>
        public DateTime? OccupationStartTimeDateTime { get { return _OccupationStartTimeDateTime; } set { if (value != this._OccupationStartTimeDateTime) { _OccupationStartTimeDateTime = value; Dispatch("OccupationStartTimeDateTime"); } } }

        public double ResourceTotal { get { return _ResourceTotal; } set { if (value != this._ResourceTotal) { _ResourceTotal = value; Dispatch("ResourceTotal"); } } }

        public double Resource { get { return _Resource; } set { if (value != this._Resource) { _Resource = value; Dispatch("Resource"); } } }

        public double TimeFound { get { return _TimeFound; } set { if (value != this._TimeFound) { _TimeFound = value; Dispatch("TimeFound"); } } }

        public DateTime TimeFoundDateTime { get { return _TimeFoundDateTime; } set { if (value != this._TimeFoundDateTime) { _TimeFoundDateTime = value; Dispatch("TimeFoundDateTime"); } } }

        public int TimeToLiveDays { get { return _TimeToLiveDays; } set { if (value != this._TimeToLiveDays) { _TimeToLiveDays = value; Dispatch("TimeToLiveDays"); } } }

        public int CollectedResourceLimit { get { return _CollectedResourceLimit; } set { if (value != this._CollectedResourceLimit) { _CollectedResourceLimit = value; Dispatch("CollectedResourceLimit"); } } }

        public int CollectionTimeDelayHours { get { return _CollectionTimeDelayHours; } set { if (value != this._CollectionTimeDelayHours) { _CollectionTimeDelayHours = value; Dispatch("CollectionTimeDelayHours"); } } }

        public int MaxArtifactIssueCost { get { return _MaxArtifactIssueCost; } set { if (value != this._MaxArtifactIssueCost) { _MaxArtifactIssueCost = value; Dispatch("MaxArtifactIssueCost"); } } }

        public int AttackersMinimalLevel { get { return _AttackersMinimalLevel; } set { if (value != this._AttackersMinimalLevel) { _AttackersMinimalLevel = value; Dispatch("AttackersMinimalLevel"); } } }

        public int AttackersMaximalLevel { get { return _AttackersMaximalLevel; } set { if (value != this._AttackersMaximalLevel) { _AttackersMaximalLevel = value; Dispatch("AttackersMaximalLevel"); } } }

        public int X { get { return _X; } set { if (value != this._X) { _X = value; Dispatch("X"); } } }

        public int Y { get { return _Y; } set { if (value != this._Y) { _Y = value; Dispatch("Y"); } } }

        public double Distance { get { return _Distance; } set { if (value != this._Distance) { _Distance = value; Dispatch("Distance"); } } }

        public string UnitsView { get { return _unitsView; } set { if (value != this._unitsView) { _unitsView = value; Dispatch("UnitsView"); } } }

        public int Id => ID;

        public Manager.Entity.Map.MapPos Coordinates => new Manager.Entity.Map.MapPos { X = X, Y = Y };

        /// <summary>
        /// Who occupies the place; empty when it is free.
        /// </summary>
        public string Occupation => OccupantUserName;

        /// <summary>
        /// When the place was found, as the map window's indicator shows it.
        /// </summary>
        public string CreateDateString => TimeFoundDateTime.ToString("HH:mm:ss");

        /// <summary>
        /// Set while an order menu is open on the row.
        /// </summary>
        public bool IsBusy { get; set; }

        public LocationVO()
        {
        }

        /// <summary>
        /// A row of the storages' tab for the location note.
        /// </summary>
        public LocationVO(LocationNote note)
        {
            Update(note);
        }

        /// <summary>
        /// The note the row shows; set by the storages' tab's constructor and Update.
        /// </summary>
        public LocationNote Location { get; set; }

        public int PlayerId => OccupantUserId;

        public ValueField<string> PlayerName { get; } = new ValueField<string> { Visible = true };

        /// <summary>
        /// The location's id, which the account's castles (own locations) are matched by.
        /// </summary>
        public int CastleId => ID;

        public ValueField<int> ChiefServants { get; } = new ValueField<int> { Visible = true };

        public ValueField<int> Servants { get; } = new ValueField<int> { Visible = true };

        /// <summary>
        /// Shown when the village cannot be captured.
        /// </summary>
        public ValueField<string> NoCaptureMessege { get; } = new ValueField<string> { Value = "The village cannot be captured" };

        public bool HasOccupation { get; set; }

        public bool IsMyLocation { get; set; }

        public bool LocationNoCaptureTown { get; set; }

        /// <summary>
        /// The storages' tab's menus of a village by its owner (the items name the orders).
        /// </summary>
        public static ContextMenuStrip WildVillageMenuStrip { get; } = Strip("cmsWildVillage", "Attack", "Occupy", "Scout");

        public static ContextMenuStrip MyVillageMenuStrip { get; } = Strip("cmsMyVillage", "Reinforce", "Return");

        public static ContextMenuStrip FriendlyMenuStrip { get; } = Strip("cmsFriendlyVillage", "Reinforce", "Scout");

        public static ContextMenuStrip NeighbourVillageMenuStrip { get; } = Strip("cmsNeighbourVillage", "Attack", "Occupy", "Scout", "Reinforce");

        private static ContextMenuStrip Strip(string name, params string[] orders)
        {
            var strip = new ContextMenuStrip { Name = name };
            foreach (var order in orders)
                strip.Items.Add(new ToolStripMenuItem(order) { Name = "mi" + order });
            return strip;
        }

        /// <summary>
        /// Takes the other row's note and values, keeping this row.
        /// </summary>
        public void Update(LocationVO other)
        {
            Update(other.Location);
        }

        public static LocationVO FromItem(LocationNote note)
        {
            return Create(note);
        }

        /// <summary>
        /// Takes the note's values into this row, so that bound views see each change.
        /// </summary>
        public void Update(LocationNote note)
        {
            var view = Create(note);
            foreach (var property in typeof(LocationVO).GetProperties())
                if (property.CanWrite && !Kept.Contains(property.Name))
                    property.SetValue(this, property.GetValue(view));
            Location = note;
            PlayerName.Value = note.OccupantUserName;
        }

        /// <summary>
        /// The row's own state, which a note does not change.
        /// </summary>
        private static readonly string[] Kept = { nameof(IsBusy), nameof(Location), nameof(HasOccupation), nameof(IsMyLocation), nameof(LocationNoCaptureTown) };

        /// <summary>
        /// Raises one PropertyChanged event per name, in the order given, each with this object as
        /// sender. With no subscribers, nothing happens.
        /// </summary>
        private void Dispatch(params string[] list)
        {
            if (this.PropertyChanged != null)
            {
                Array.ForEach(list, p => this.PropertyChanged(this, new PropertyChangedEventArgs(p)));
            }
        }

        /// <summary>
        /// Builds a new object from the record with Updated set to true. TypeName is the runtime
        /// class name of the note, so a subclass of LocationNote yields its own name. The sector
        /// name comes from GetSectorName with the note's X and Y, e.g. a record at 10, 20 gets
        /// GetSectorName(10, 20). The found time is converted by ToLocalTime and then unwrapped
        /// with .Value, so a conversion with no value makes the whole call throw.
        /// OccupationStartTimeDateTime keeps the record's nullable value as it is.
        /// </summary>
        public static LocationVO Create(LocationNote note)
        {
            return new LocationVO
            {
                Updated = true,
                ID = note.ID,
                TypeId = (int)note.NoteTypeId,
                TypeName = note.GetType().Name,
                SectorName = note.SectorName,
                OccupantUserId = note.OccupantUserId,
                OccupantUserName = note.OccupantUserName,
                OccupantUserAllianceName = note.OccupantAllianceName,
                OccupationStartTime = note.OccupationStartTime,
                OccupationStartTimeDateTime = note.OccupationStartDateTime,
                ResourceTotal = note.MineInfo?.ResourceTotal ?? 0,
                Resource = note.MineInfo?.Resources ?? 0,
                TimeFound = note.MineInfo?.TimeFound ?? 0,
                TimeFoundDateTime = Manager.Model.Extensions.DateHelper.TimestampToDateTimeBrowser(note.MineInfo?.TimeFound ?? 0).ToLocalTime(),
                TimeToLiveDays = note.MineInfo?.TimeToLiveDays ?? 0,
                CollectedResourceLimit = note.MineInfo?.CollectedResourceLimit ?? 0,
                CollectionTimeDelayHours = note.MineInfo?.CollectionTimeDelayHours ?? 0,
                MaxArtifactIssueCost = note.MineInfo?.MaxArtifactIssueCost ?? 0,
                AttackersMinimalLevel = note.MineInfo?.AttackersMinimalLevel ?? -1,
                AttackersMaximalLevel = note.MineInfo?.AttackersMaximalLevel ?? -1,
                X = note.MapPos.X,
                Y = note.MapPos.Y,
                Distance = note.Distance,
                UnitsView = note.UnitsView,
                SegmentId = note.SegmentId,
                Revision = note.Revision,
            };
        }

        /// <summary>
        /// Returns a separate object filled from the note exactly as Create does, including Updated
        /// set to true. An instance already bound to views keeps its old values and raises no
        /// events, so callers need the returned object to see the new data.
        /// </summary>
        public static LocationVO Update(LocationVO vo, LocationNote note)
        {
            var view = Create(note);

            // The returned instance has no subscribers yet; views must bind to it to receive later
            // changes.
            return view;
        }
    }
}
