using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using Manager.Entity.Game;
using Manager.Entity.Users.Troops;
using Manager.Model.Entity;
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

        public static string[] GetHeader()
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

        #region The units viewer
        /// <summary>
        /// Where the unit goes and where it comes from (the game server tells both).
        /// </summary>
        [DataMember(Name = "d")]
        public SectorDestination Destination { get; set; }

        [DataMember(Name = "b")]
        public Base SourceBase { get; set; }

        /// <summary>
        /// Whether the target belongs to the owner's alliance (the game server tells it).
        /// </summary>
        [DataMember(Name = "al")]
        public bool IsAlliance { get; set; }

        public UnitAction Action => new UnitAction(StateMovingForward ?? StatePendingArrival);

        public UnitType Type => TradingPayload != null ? UnitType.Caravan : (UnitType)(TroopsPayload?.Order ?? TroopsOrderId.None);

        public int Mission => (int)Type;

        public UnitDetachment Detachment => new UnitDetachment(TroopsPayload?.TroopsSectorEntity?.Troops);

        public int MoveDuration => (int)(Action.Arrival - Action.Begin).TotalSeconds;

        public bool EnterToContoller => Type == UnitType.Control;

        public bool HasControlledUnit => EnterToContoller;

        /// <summary>
        /// An occupation that has reached its sector can be removed.
        /// </summary>
        public bool OccupationRemove => Type == UnitType.Occupation && ServerTime.ServerNow >= Action.Arrival;

        /// <summary>
        /// A target with no owner (a location) is not a known city.
        /// </summary>
        public bool IsUndefined => Destination.Base.UserId == 0;

        public SectorDestination DestinationCity => Destination;

        public Point DestinationCityPoint => GetDestination();

        public bool IsDestinationCapital => Destination.IsCapital;

        public int DestinationCityLevel => Destination.Level;

        public UnitResource Resource
        {
            get
            {
                var resources = TradingPayload?.Resources;
                var greatest = new[] { ResourceTypeId.MONEY, ResourceTypeId.URANIUM, ResourceTypeId.TITANITE, ResourceTypeId.BIOCHIPS }
                    .Select(t => new UnitResource { Type = t, Amount = resources == null ? 0 : t == ResourceTypeId.MONEY ? resources.Money
                        : t == ResourceTypeId.URANIUM ? resources.Uranium : t == ResourceTypeId.TITANITE ? resources.Titanite : resources.Biochips })
                    .OrderByDescending(r => r.Amount).First();
                return greatest.Amount > 0 ? greatest : null;
            }
        }

        public Point GetDestination() => Destination == null ? Point.Empty : new Point(Destination.X, Destination.Y);

        public Point GetBase() => SourceBase?.Point ?? Point.Empty;

        public Base GetBaseDestination() => Destination?.Base;
        #endregion

        #region Units kept in a location
        /// <summary>
        /// The unit's branch (Manager.Common.Enums.UnitTypeNo), its type in the static data, name,
        /// count and the world it stands in, for the units kept in own locations.
        /// </summary>
        [DataMember(Name = "tn")]
        public int TypeNo { get; set; }

        [DataMember(Name = "ty")]
        public int TypeId { get; set; }

        [DataMember(Name = "nm")]
        public string Name { get; set; }

        [DataMember(Name = "cn")]
        public double? Count { get; set; }

        [DataMember(Name = "w")]
        public int WorldId { get; set; }
        #endregion
    }
}