/*
 * Holds one alliance-held sector as a bindable object for Windows Forms views. Create copies an
 * alliance note's fields into the properties, and each setter raises PropertyChanged through
 * OnPropertiesChanged so bound controls refresh. State lives only in the private backing fields.
 * There is no validation, and every set raises the event even when the value is unchanged.
 */
using Manager.Entity.Alliances;
using System;
using System.ComponentModel;

namespace Manager.Model.Entity.Consulate
{
    public class ConsulateAllianceVO : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised once per changed property name; stays null until a binding or caller subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private int _level;
        private int _occupantAllianceId;
        private string _occupantAllianceName;
        private double _plutonium;
        private int _id;
        private uint _revision;
        private string _sectorName;
        private double _consumptionStartTime;
        private DateTime _consumptionStartTimeDateTime;
        private int _x;
        private int _y;
        private double _distance;
        /// <summary>
        /// Starts empty instead of null so a bound cell shows blank before Create or a setter runs.
        /// </summary>
        private string _unitsView = string.Empty;

        public int ID
        {
            get
            { return _id; }
            set
            { _id = value; OnPropertiesChanged("ID"); }
        }

        public uint Revision
        {
            get
            { return _revision; }
            set
            { _revision = value; OnPropertiesChanged("Revision"); }
        }

        public string SectorName
        {
            get
            { return _sectorName; }
            set
            { _sectorName = value; OnPropertiesChanged("SectorName"); }
        }

        public int OccupantAllianceId
        {
            get
            { return _occupantAllianceId; }
            set
            { _occupantAllianceId = value; OnPropertiesChanged("OccupantAllianceId"); }
        }

        public string OccupantAllianceName
        {
            get
            { return _occupantAllianceName; }
            set
            { _occupantAllianceName = value; OnPropertiesChanged("OccupantAllianceName"); }
        }

        public int Level
        {
            get
            { return _level; }
            set
            { _level = value; OnPropertiesChanged("Level"); }
        }

        public double Plutonium
        {
            get
            { return _plutonium; }
            set
            { _plutonium = value; OnPropertiesChanged("Plutonium"); }
        }

        public double ConsumptionStartTime
        {
            get
            { return _consumptionStartTime; }
            set
            { _consumptionStartTime = value; OnPropertiesChanged("ConsumptionStartTime"); }
        }

        public DateTime ConsumptionStartTimeDateTime
        {
            get
            { return _consumptionStartTimeDateTime; }
            set
            { _consumptionStartTimeDateTime = value; OnPropertiesChanged("ConsumptionStartTimeDateTime"); }
        }

        public int X
        {
            get
            { return _x; }
            set
            { _x = value; OnPropertiesChanged("X"); }
        }

        public int Y
        {
            get
            { return _y; }
            set
            { _y = value; OnPropertiesChanged("Y"); }
        }

        public double Distance
        {
            get
            { return _distance; }
            set
            { _distance = value; OnPropertiesChanged("Distance"); }
        }

        public string UnitsView
        {
            get
            { return _unitsView; }
            set
            { _unitsView = value; OnPropertiesChanged("UnitsView"); }
        }

        /// <summary>
        /// Takes several names so one call can announce related properties together; each name gets
        /// its own event, in the order given.
        /// </summary>
        private void OnPropertiesChanged(params string[] list)
        {
            // Copying the delegate to a local first means a subscriber removed between the null
            // check and the call cannot cause a NullReferenceException.
            var handler = PropertyChanged;

            // With no subscribers nothing is raised, so the call does nothing.
            if (handler != null)
            {
                foreach (var key in list)
                    handler(this, new PropertyChangedEventArgs(key));
            }
        }

        /// <summary>
        /// Builds a fresh object from a note; the setters run in initializer order, but no handler
        /// can be attached yet, so no events fire. SectorID, HQ_X and HQ_Y go through int.Parse, so
        /// a null, non-numeric or out-of-range value throws and no object is returned. UnitsView
        /// holds the View count as text only when it is positive: 12 gives "12", while 0 or a
        /// negative count gives an empty string. Distance is not set here and stays 0.
        /// </summary>
        public static ConsulateAllianceVO Create(AllianceNote note)
        {
            return new ConsulateAllianceVO()
            {
                ID = int.Parse(note.SectorID),
                Revision = note.SectorRevision,
                SectorName = note.SectorName,
                OccupantAllianceId = note.OccupantAllianceID,
                OccupantAllianceName = note.OccupantAllianceName,
                Level = note.SectorLevel,
                Plutonium = note.Resources.Pl,
                UnitsView = note.Units.View > 0 ? note.Units.View.ToString() : string.Empty,
                ConsumptionStartTime = note.LastConsumptionStartTime,
                ConsumptionStartTimeDateTime = note.LastConsumptionStartTime.ToDateTime(),
                X = int.Parse(note.HQ_X),
                Y = int.Parse(note.HQ_Y)
            };
        }

        public static ConsulateAllianceVO Update(ConsulateAllianceVO vo, AllianceNote note) { return vo; }
    }
}
