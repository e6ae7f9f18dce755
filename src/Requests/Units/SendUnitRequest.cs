/*
 * Builds a request that sends a unit from one user toward a target. It packs either a trading
 * payload holding resources or a drawing part, or a troops payload with sector troops, bunker
 * troops, generals, a target type and a known map position. The shorter troop constructors chain
 * down to the eight-argument one, passing null for bunker troops and then for generals when those
 * are left out. GetMapPos decides whether the caller's map position is kept or dropped.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Manager.Entity;
using Manager.Entity.Generals;
using Manager.Entity.Map;
using Manager.Entity.Units;
using Manager.Entity.Units.Payloads;
using Manager.Entity.Users.Drawings;
using Manager.Entity.Users.Troops;

namespace Manager.Requests.Units
{
    [DataContract]
    public class SendUnitRequest : BaseRequest
    {
        [DataMember(Name = "o"), ]
        public UserRefreshItem UserRefreshCmd { get; set; }

        public SendUnitRequest(int ownerUserID, int targetUserID, Resources resources)
        {
            UserRefreshCmd = new UserRefreshItem
            {
                OwnerUserID = ownerUserID,
                TargetUserID = targetUserID,
                TradingPayload = new TradingPayload(){ Resources = resources },
            };
        }

        public SendUnitRequest(int ownerUserID, int targetUserID, DrawingPart drawingPart)
        {
            UserRefreshCmd = new UserRefreshItem
            {
                OwnerUserID = ownerUserID,
                TargetUserID = targetUserID,
                TradingPayload = new TradingPayload{ DrawingPart = drawingPart },
            };
        }

        public SendUnitRequest(int ownerUserID, int targetUserID, TroopsOrderId troopsOrderID, 
            Troops troopsSector, MapObjectTypeId targetTypeID, MapPos mapPos) :
            this(ownerUserID, targetUserID, troopsOrderID, troopsSector, null, targetTypeID, mapPos)
        { }

        public SendUnitRequest(int ownerUserID, int targetUserID, TroopsOrderId troopsOrderID, 
            Troops troopsSector, Troops troopsBunker, MapObjectTypeId targetTypeID, MapPos mapPos) :
            this(ownerUserID, targetUserID, troopsOrderID, troopsSector, troopsBunker, null, targetTypeID, mapPos) { }
        
        public SendUnitRequest(int ownerUserID, int targetUserID, TroopsOrderId troopsOrderID, 
            Troops troopsSector, Troops troopsBunker, List<int> generalsIds, MapObjectTypeId targetTypeID, MapPos mapPos)
        {
            // A null or empty troops collection yields no TroopsEntity, because
            // troopsSector?.Count() is then null or 0 and the test fails; bunker troops follow the
            // same rule. A null generals list yields no squad, but an empty list still builds a
            // GeneralsSquad.
            UserRefreshCmd = new UserRefreshItem
            {
                OwnerUserID = ownerUserID,
                TargetUserID = targetUserID,
                
                TroopsPayload =  new TroopsPayload
                {
                    Order = troopsOrderID,
                    TroopsSectorEntity = troopsSector?.Count() > 0? new TroopsEntity{Troops = troopsSector} : null,
                    GeneralsSquad = generalsIds != null? new GeneralsSquad    { GeneralIds = generalsIds } : null
                },
                BunkerTroopsEntity = troopsBunker?.Count() > 0? new TroopsEntity{Troops = troopsBunker} : null,
				TargetTypeID = targetTypeID,
                KnownTargetMapPos = GetMapPos(mapPos, ownerUserID, targetUserID, troopsOrderID, targetTypeID)
            };
        }

        /// <summary>
        /// Keeps mapPos only when the target is a different user with a non-negative id, the target
        /// type is USER_OR_LOCATION and the order is not excluded; any failed check returns null.
        /// Example: owner 5, target 7, USER_OR_LOCATION and an order outside the list below returns
        /// mapPos, while target -1 returns null.
        /// </summary>
        MapPos GetMapPos(MapPos mapPos, int ownerUserID, int targetUserID, TroopsOrderId troopsOrderID, MapObjectTypeId targetTypeID)
        {
            if (ownerUserID == targetUserID) return null;
            if (targetUserID < 0) return null;
            if (targetTypeID != MapObjectTypeId.USER_OR_LOCATION) return null;
            // Return, resources, drawings, bunker and both caravan orders never carry a known
            // target position.
            if (troopsOrderID == TroopsOrderId.Return) return null;
            if (troopsOrderID == TroopsOrderId.Resources) return null;
            if (troopsOrderID == TroopsOrderId.Draws) return null;
            if (troopsOrderID == TroopsOrderId.Bunker) return null;
            if (troopsOrderID == TroopsOrderId.Caravan) return null;
            if (troopsOrderID == TroopsOrderId.CaravanEmpty) return null;

            return mapPos;
        }
    }
}
