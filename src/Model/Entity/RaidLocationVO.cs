/*
 * Mirrors a RaidLocation into a view object that data bindings can watch. Create builds a fresh
 * instance through Update, and Update can be called again on the same instance to refresh it.
 * Update copies every field from the note, but only UnitsView raises PropertyChanged, and only
 * when its text actually changes; all other fields change silently.
 */
using System.ComponentModel;
using Manager.Entity.Static.RaidLocation;
using Manager.Entity.Users.Raids;

namespace Manager.Model.Entity {

    public class RaidLocationVO : INotifyPropertyChanged {

        public event PropertyChangedEventHandler PropertyChanged;

        public int ID { get; set; }
        public bool Updated { get; set; }
        public RaidLocationKindId RaidLocationKindId { get; set; }
        public string RaidLocationKindName { get; set; }
        public bool Closed { get; set; }
        public int Level { get; set; }
        public int Strength { get; set; }
        public double TimeAdded { get; set; }
        public System.DateTime TimeAddedDateTime { get; set; }
        public int TypeId { get; set; }
        public string TypeName { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public double Distance { get; set; }
        /// <summary>
        /// Starts empty rather than null, so the first Update raises a change unless the note's
        /// CountUnitsView is also empty.
        /// </summary>
        public string UnitsView { get; set; } = string.Empty;
        public bool IsFutureLocation { get; set; }

        /// <summary>
        /// Raises PropertyChanged once per name given, in the order given; nothing happens when no
        /// handler is attached.
        /// </summary>
        private void Dispatch(params string[] list) {
            foreach (string property in list) {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
            }
        }

        public static RaidLocationVO Create(RaidLocation note) {
            return Update(new RaidLocationVO(), note);
        }

        /// <summary>
        /// Returns the same instance it was given, so Create and a refresh share one code path.
        /// </summary>
        public static RaidLocationVO Update(RaidLocationVO vo, RaidLocation note) {
            vo.ID = note.ID;
            vo.RaidLocationKindId = note.TypeInfo.KindId;
            vo.RaidLocationKindName = note.TypeInfo.KindId.ToString();
            vo.Closed = note.Closed;
            vo.Level = note.Level;
            vo.Strength = note.Strength;
            vo.TimeAdded = note.TimeAdded;
            vo.TimeAddedDateTime = Manager.Model.Extensions.DateHelper.TimestampToDateTimeBrowser(note.TimeAdded).ToLocalTime();
            vo.TypeId = note.TypeId;
            vo.TypeName = note.TypeInfo.Name?.Value;
            vo.X = note.MapPos.X;
            vo.Y = note.MapPos.Y;
            // Both positive and negative infinity are stored as -1, so a reader can test for a
            // negative value instead of infinity; NaN passes through unchanged.
            vo.Distance = double.IsInfinity(note.Distance) ? -1d : note.Distance;

            string str = note.CountUnitsView;
            // The comparison limits change events to real text changes, so refreshing with
            // identical unit text raises no event.
            if (vo.UnitsView != str) {
                vo.UnitsView = str;
                vo.Dispatch("UnitsView");
            }

            return vo;
        }
    }
}
