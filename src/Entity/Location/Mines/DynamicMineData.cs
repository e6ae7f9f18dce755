/*
 * Changing part of a dynamic mine: type id, a free-from time, current resources and speed.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Location.Mines {
    [DataContract]
    public class DynamicMineData {
        #region Properties

        /// <summary>
        /// Backing field, so Speed reads NaN rather than 0 until a value is assigned.
        /// </summary>
        private double _speed = double.NaN;

        #endregion

        [DataMember(Name = "t")] public int TypeId { get; set; }
        [DataMember(Name = "f")] public double FreeFrom { get; set; }
        [DataMember(Name = "r")] public double Resources { get; set; }
        [DataMember(Name = "s")] public double Speed { get { return _speed; } set { _speed = value; } }
    }
}
