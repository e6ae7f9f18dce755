using System.Runtime.Serialization;
using Manager.Entity.Units.Payloads;
using Manager.Entity.Units.States;

namespace Manager.Entity.Units
{
    /// <summary>
    /// A unit moving on the map or standing in a sector: its target and the state it is in; only
    /// one state is set at a time.
    /// </summary>
    [DataContract]
    public class Unit
    {
        [DataMember(Name = "i")]
        public long Id { get; set; }

        [DataMember(Name = "o")]
        public int OwnerUserID { get; set; }

        [DataMember(Name = "ti")]
        public TroopsPayload TroopsPayload { get; set; }

        [DataMember(Name = "di")]
        public TradingPayload TradingPayload { get; set; }

        [DataMember(Name = "t")]
        public MapObjectTypeId TargetTypeID { get; set; }

        [DataMember(Name = "u")]
        public int TargetUserID { get; set; }

        /// <summary>
        /// The target the unit went to and stands at.
        /// </summary>
        public int BeginTargetId => TargetUserID;

        /// <summary>
        /// Scouts when the unit went on a scouting order.
        /// </summary>
        public UnitType Type => TroopsPayload?.Order == Manager.Entity.Users.Troops.TroopsOrderId.Intelligence ? UnitType.Scout : UnitType.Troops;

        public Manager.Entity.Global.Events.AttackType AttackType => TroopsPayload?.Order == Manager.Entity.Users.Troops.TroopsOrderId.Occupation
            ? Manager.Entity.Global.Events.AttackType.OccupationAttack : Manager.Entity.Global.Events.AttackType.Attack;

        public bool IsFarmer => TroopsPayload?.Order == Manager.Entity.Users.Troops.TroopsOrderId.Robbery;

        /// <summary>
        /// On its way to the target.
        /// </summary>
        public bool IsMarchSoldier => StateMovingForward != null && StateInTargetSector == null;

        /// <summary>
        /// On its way back from the target.
        /// </summary>
        public bool IsReturning => StatePendingArrival != null;

        public string[] GetHeader()
        {
            return new[] { "Id", "Owner", "Target", "Order" };
        }

        /// <summary>
        /// The unit as a line of the CSV export, in GetHeader's order.
        /// </summary>
        public string ToCsv()
        {
            return string.Join(";", Id, OwnerUserID, TargetUserID, TroopsPayload?.Order);
        }

        [DataMember(Name = "ss")]
        public UnitStateInSector StateInTargetSector { get; set; }

        [DataMember(Name = "sf")]
        public UnitStateMoving StateMovingForward { get; set; }

        [DataMember(Name = "sp")]
        public UnitStateMoving StatePendingArrival { get; set; }
    }
}
