/*
 * A slot definition: its id, its slot kind and a list of item group ids, under the keys i, k and
 * g.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Inventory {
    
    [DataContract]
    public class InventorySlotInfo {
        [DataMember(Name = "i")]
        public int ID {
            get;
            set;
        }
    
        [DataMember(Name = "k")]
        public InventorySlotType InventorySlotKind {
            get;
            set;
        }
    
        [DataMember(Name = "g")]
        public List<int> InventoryItemGroups {
            get;
            set;
        }
    }
}
