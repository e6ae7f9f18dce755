/*
 * Reinterprets a generic server location record as an alliance tower for binding: the occupant
 * alliance, and the tower's level, fuel amount and consumption start from its tower data. Property setters
 * raise PropertyChanged through Dispatch only on a real change. Create and Update both build a
 * fresh instance with an object initializer, so no events fire while it is filled.
 */
namespace Manager.Model.Entity
{
    using System;
    using System.Collections.Generic;
    using Manager.Entity.Location;
    using System.ComponentModel;

    public class MapTowerVO : INotifyPropertyChanged
    {
        private int _ID;
        private uint _Revision;
        private string _SectorName;
        private int _OccupantAllianceId;
        private string _OccupantAllianceName;
        private int _Level;
        private double _Plutonium;
        private double _ConsumptionStartTime;
        /// <summary>
        /// Not nullable: a record without a start time yields the default DateTime value here
        /// instead of null.
        /// </summary>
        private DateTime _ConsumptionStartTimeDateTime;
        private int _X;
        private int _Y;
        private double _Distance;
        /// <summary>
        /// Starts empty rather than null, so a new tower shows empty units text.
        /// </summary>
        private string _unitsView = string.Empty;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter skips equal values. On a change it stores the new value before announcing
        /// the property name, so handlers read the updated state.
        /// </summary>
        public int ID { get { return _ID; } set { if (value != this._ID) { _ID = value; Dispatch("ID"); } } }

        public uint Revision { get { return _Revision; } set { if (value != this._Revision) { _Revision = value; Dispatch("Revision"); } } }

        public string SectorName { get { return _SectorName; } set { if (value != this._SectorName) { _SectorName = value; Dispatch("SectorName"); } } }

        public int OccupantAllianceId { get { return _OccupantAllianceId; } set { if (value != this._OccupantAllianceId) { _OccupantAllianceId = value; Dispatch("OccupantAllianceId"); } } }

        public string OccupantAllianceName { get { return _OccupantAllianceName; } set { if (value != this._OccupantAllianceName) { _OccupantAllianceName = value; Dispatch("OccupantAllianceName"); } } }

        public int Level { get { return _Level; } set { if (value != this._Level) { _Level = value; Dispatch("Level"); } } }

        /// <summary>
        /// NaN never compares equal to itself, so assigning NaN raises an event on every
        /// assignment.
        /// </summary>
        public double Plutonium { get { return _Plutonium; } set { if (value != this._Plutonium) { _Plutonium = value; Dispatch("Plutonium"); } } }

        public double ConsumptionStartTime { get { return _ConsumptionStartTime; } set { if (value != this._ConsumptionStartTime) { _ConsumptionStartTime = value; Dispatch("ConsumptionStartTime"); } } }

        public DateTime ConsumptionStartTimeDateTime { get { return _ConsumptionStartTimeDateTime; } set { if (value != this._ConsumptionStartTimeDateTime) { _ConsumptionStartTimeDateTime = value; Dispatch("ConsumptionStartTimeDateTime"); } } }

        public int X { get { return _X; } set { if (value != this._X) { _X = value; Dispatch("X"); } } }

        public int Y { get { return _Y; } set { if (value != this._Y) { _Y = value; Dispatch("Y"); } } }

        public double Distance { get { return _Distance; } set { if (value != this._Distance) { _Distance = value; Dispatch("Distance"); } } }

        public string UnitsView { get { return _unitsView; } set { if (value != this._unitsView) { _unitsView = value; Dispatch("UnitsView"); } } }

        #region Towers tab
        /// <summary>
        /// A tower row of the map window's towers tab: the tower's id, place, owner, ground type,
        /// values and the account's occupation and units there.
        /// </summary>
        public int ObjectId { get; set; }
        public int XPos { get; set; }
        public int YPos { get; set; }
        public string Owner { get; set; }
        public string Type { get; set; }
        public double Population { get; set; }
        public double Resources { get; set; }
        public double PositiveItem { get; set; }
        public long UpdateDate { get; set; }
        public int TowerAccountId { get; set; }
        public bool IsOwnTower { get; set; }
        public bool IsOccupationTower { get; set; }
        public double UnitCount { get; set; }
        public string UnitInfo { get; set; }
        public string Culture { get; set; }
        public int TowerPromotion { get; set; }
        public double GoldCostForOccupation { get; set; }
        public double EssenceCostForOccupation { get; set; }
        public string IsCapital { get; set; }
        public double IsolationValueDefault { get; set; }
        public int AltarLevel { get; set; }
        public double BelozioPointPercent { get; set; }
        public double CulturePopulation { get; set; }
        public double IslationPercentForTower { get; set; }
        public double IslationPercentForPosition { get; set; }
        public double IslationValue1 { get; set; }
        public double IslationValue2 { get; set; }
        public double IslationValue3 { get; set; }
        public double ConquestValue1 { get; set; }
        public double ConquestValue2 { get; set; }
        public double ConquestBelozioPointPercent { get; set; }
        public int OccupationCDInSeconds { get; set; }
        #endregion

        public MapTowerVO()
        {
        }

        /// <summary>
        /// Raises one event per given name, in order, and does nothing when no handler is attached.
        /// </summary>
        private void Dispatch(params string[] list)
        {
            if (this.PropertyChanged != null)
            {
                Array.ForEach(list, p => this.PropertyChanged(this, new PropertyChangedEventArgs(p)));
            }
        }

        /// <summary>
        /// Level, fuel and consumption start come from the record's tower data; the occupant
        /// alliance's id and name from the record.
        /// </summary>
        public static MapTowerVO Create(LocationNote note)
        {
            return new MapTowerVO
            {
                ID = note.ID,
                Revision = note.Revision,
                SectorName = note.SectorName,
                OccupantAllianceId = note.OccupantAllianceId,
                OccupantAllianceName = note.OccupantAllianceName,
                Level = note.TowerInfo.Level,
                Plutonium = note.TowerInfo.Plutonium,
                ConsumptionStartTime = note.TowerInfo.ConsumptionStartTime,
                ConsumptionStartTimeDateTime = Manager.Model.Extensions.DateHelper.TimestampToDateTimeBrowser(note.TowerInfo.ConsumptionStartTime).ToLocalTime(),
                X = note.MapPos.X,
                Y = note.MapPos.Y,
                Distance = note.Distance,
                UnitsView = note.UnitsView,
            };
        }

        /// <summary>
        /// Produces a separate instance filled from the note with the same mapping as Create. Any
        /// tower object already bound to views keeps its old values and raises nothing.
        /// </summary>
        public static MapTowerVO Update(MapTowerVO vo, LocationNote note)
        {
            var view = Create(note);

            // The new instance has no subscribers until a view binds to it.
            return view;
        }
    }
}
