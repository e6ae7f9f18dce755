/*
 * Holds one alliance city seen on the map together with the alliance occupying it, and builds or
 * refreshes it from a map note. Create fills the id, position, level and both times, converting
 * game seconds to DateTime; Update later refreshes only the id, level and creation time in place.
 * The occupant alliance is kept in its own fields while AllianceId is fixed at zero. Only
 * UnitsView raises PropertyChanged, through Dispatch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Manager.Entity.Units;
using System.Reflection;

namespace Manager.Model.Entity
{
    public class MapAllianceCityVO : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts as an empty string, so bound views show blank text rather than null.
        /// </summary>
        string _unitsView = string.Empty;
        int _level;
        int _occupantAllianceId;
        string _occupantAllianceName;
        double _timeCreated;
        double _timeDowngrade;
        double _influenceByTechnologies;
        int _x;
        int _y;
        double _distance;

        int _id;
        uint _revision;
        string _sectorName;
        DateTime _timeCreatedDateTime;
        DateTime _timeDowngradeDateTime;

        public event PropertyChangedEventHandler PropertyChanged;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public uint Revision
        {
            get { return _revision; }
            set { _revision = value; }
        }

        public string SectorName
        {
            get { return _sectorName; }
            set { _sectorName = value; }
        }

        public int OccupantAllianceId
        {
            get { return _occupantAllianceId; }
            set { _occupantAllianceId = value; }
        }

        public string OccupantAllianceName
        {
            get { return _occupantAllianceName; }
            set { _occupantAllianceName = value; }
        }

        /// <summary>
        /// Always reads as 0 and discards any value assigned to it; the occupant's id is held in
        /// OccupantAllianceId.
        /// </summary>
        public int AllianceId
        {
            get { return 0; }
            set { }
        }

        public int Level
        {
            get { return _level; }
            set { _level = value; }
        }

        public double TimeCreated
        {
            get { return _timeCreated; }
            set { _timeCreated = value; }
        }

        public DateTime TimeCreatedDateTime
        {
            get { return _timeCreatedDateTime; }
            set { _timeCreatedDateTime = value; }
        }

        public double TimeDowngrade
        {
            get { return _timeDowngrade; }
            set { _timeDowngrade = value; }
        }

        public DateTime TimeDowngradeDateTime
        {
            get { return _timeDowngradeDateTime; }
            set { _timeDowngradeDateTime = value; }
        }

        /// <summary>
        /// Neither Create nor Update sets this, so it stays 0 unless a caller assigns it.
        /// </summary>
        public double InfluenceByTechnologies
        {
            get { return _influenceByTechnologies; }
            set { _influenceByTechnologies = value; }
        }

        public int Id => ID;

        public Manager.Entity.Map.MapPos Coordinates => new Manager.Entity.Map.MapPos { X = X, Y = Y };

        /// <summary>
        /// The alliance that occupies the city; empty when it is free.
        /// </summary>
        public string Occupation => OccupantAllianceName;

        public string WarningTimeString => TimeDowngradeDateTime.ToString("HH:mm:ss");

        public DateTime TimeAbandonDateTime { get; set; }

        public string AbandonTimeString => TimeAbandonDateTime.ToString("HH:mm:ss");

        /// <summary>
        /// The row's place in the grid (CoreUtility.ArrangeListItemsIndex).
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Set while an order menu is open on the row.
        /// </summary>
        public bool IsBusy { get; set; }

        /// <summary>
        /// The units of the account last loaded (CoreCache) that stand at the city.
        /// </summary>
        public List<Unit> Units => (Manager.Model.Core.CoreCache.Current.TroopsItem?.Units ?? new List<Unit>()).Where(u => u.BeginTargetId == ID).ToList();

        public int X { get { return _x; } set { _x = value; } }
        public int Y { get { return _y; } set { _y = value; } }
        public double Distance { get { return _distance; } set { _distance = value; } }


        public string UnitsView
        {
            get { return _unitsView; }
            set
            {
                _unitsView = value;
                // "set_UnitsView" without its four-character "set_" prefix yields "UnitsView",
                // which is the name reported to listeners.
                Dispatch(new string[] { MethodBase.GetCurrentMethod().Name.Substring(4) });
            }
        }

        #region Dispatch

        /// <summary>
        /// Raises nothing when there are no subscribers; otherwise it fires one event per name, in
        /// the order given.
        /// </summary>
        private void Dispatch(params string[] list)
        {
            if (PropertyChanged != null)
                foreach (string name in list)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// The note's city data gives the level and both times. The occupant alliance fields, SectorName, Distance, Revision and
        /// InfluenceByTechnologies stay unset.
        /// </summary>
        public static MapAllianceCityVO Create(Manager.Entity.Location.LocationNote note)
        {
            return new MapAllianceCityVO()
            {
                ID = note.ID,
                X = note.MapPos.X,
                Y = note.MapPos.Y,
                Level = note.AllianceCityInfo.Level,
                TimeCreated = note.AllianceCityInfo.TimeCreated,
                TimeCreatedDateTime = Manager.Entity.Game.GameTimeConverter.Instance.FromGameSeconds(note.AllianceCityInfo.TimeCreated),
                TimeDowngrade = note.AllianceCityInfo.TimeDowngrade,
                TimeDowngradeDateTime = Manager.Entity.Game.GameTimeConverter.Instance.FromGameSeconds(note.AllianceCityInfo.TimeDowngrade)
            };
        }

        /// <summary>
        /// Create, with the note's occupant alliance, distance and abandon time.
        /// </summary>
        public static MapAllianceCityVO FromItem(Manager.Entity.Location.LocationNote note)
        {
            var vo = Create(note);
            vo.OccupantAllianceId = note.OccupantAllianceId;
            vo.OccupantAllianceName = note.OccupantAllianceName;
            vo.Distance = note.Distance;
            vo.TimeAbandonDateTime = Manager.Entity.Game.GameTimeConverter.Instance.FromGameSeconds(note.AllianceCityInfo.TimeAbandon);
            return vo;
        }

        /// <summary>
        /// Takes the note's values into this row, keeping its place in the grid.
        /// </summary>
        public void Update(Manager.Entity.Location.LocationNote note)
        {
            var view = FromItem(note);
            foreach (var property in typeof(MapAllianceCityVO).GetProperties())
                if (property.CanWrite && property.Name != nameof(Index) && property.Name != nameof(IsBusy) && property.Name != nameof(UnitsView))
                    property.SetValue(this, property.GetValue(view));
        }

        /// <summary>
        /// Changes the passed instance and returns it. The position, downgrade times and occupant
        /// fields keep their earlier values, and no change event fires.
        /// </summary>
        public static MapAllianceCityVO Update(MapAllianceCityVO vo, Manager.Entity.Location.LocationNote note)
        {
            vo.ID = note.ID;
            vo.Level = note.AllianceCityInfo.Level;
            vo.TimeCreated = note.AllianceCityInfo.TimeCreated;
            vo.TimeCreatedDateTime = Manager.Entity.Game.GameTimeConverter.Instance.FromGameSeconds(note.AllianceCityInfo.TimeCreated);
            return vo;
        }


        #endregion
    }
}
