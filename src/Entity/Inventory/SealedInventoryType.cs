/*
 * Sealed inventory settings: affected group ids and a rareness that defaults to ALL_RARENESS when
 * the object is built in code.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Entity.Inventory {
    [DataContract]
    public class SealedInventoryType {

        [DataMember(Name = "g")]
        public List<int> AffectedGroupIds {
            get;
            set;
        }

        [DataMember(Name = "r")]
        [DefaultValue(InventoryItemRareness.ALL_RARENESS)]
        public InventoryItemRareness InventoryItemRareness { get; set; } = InventoryItemRareness.ALL_RARENESS;
    }
}
