/*
 * A user's inventory: items as GeoSceneObject keyed by int, sealed inventory types keyed by int, a
 * dust amount and a stored next item id, under one-letter keys.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using Manager.Entity.Scene.Objects;
using Manager.Entity.Scene.Types;

namespace Manager.Entity.Inventory {

    [DataContract]
    public class UserInventoryData {
        [DataMember(Name = "r")]
        public Dictionary<int, GeoSceneObject> InventoryItemsById {
            get;
            set;
        }

        [DataMember(Name = "s")]
        public Dictionary<int, SealedInventoryType> SealedInventoryTypes {
            get;
            set;
        }

        [DataMember(Name = "d")]
        public double DustAmount {
            get;
            set;
        }

        [DataMember(Name = "n")]
        public int NextInventoryItemId {
            get;
            set;
        }
    }
}
