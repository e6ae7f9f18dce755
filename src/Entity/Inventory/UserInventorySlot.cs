/*
 * One user slot: its id, a type id and a locked flag, under the keys i, t and u.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Inventory {
    [DataContract]
    public class UserInventorySlot {

        [DataMember(Name = "i")]
        public int ID {
            get;
            set;
        }

        [DataMember(Name = "t")]
        public int TypeID {
            get;
            set;
        }

        [DataMember(Name = "u")]
        public bool Locked {
            get;
            set;
        }
    }
}
