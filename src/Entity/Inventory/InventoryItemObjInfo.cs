/*
 * State of one inventory item instance: issue time, sealed and locked flags, a minimum user level,
 * base attack and defense bonuses, and a SlotId that defaults to -1.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Entity.Inventory {
    [DataContract]
    public class InventoryItemObjInfo {

        [DataMember(Name = "i")]
        public double IssueTime {
            get;
            set;
        }

        [DataMember(Name = "e")]
        public bool Sealed {
            get;
            set;
        }

        [DataMember(Name = "m")]
        public int MinUserLevel {
            get;
            set;
        }

        [DataMember(Name = "a")]
        public double BaseAttackBonus {
            get;
            set;
        }

        [DataMember(Name = "d")]
        public double BaseDefenseBonus {
            get;
            set;
        }

        [DataMember(Name = "l")]
        public bool IsLocked {
            get;
            set;
        }

        [DataMember(Name = "s")]
        [DefaultValue(-1)]
        public int SlotId { get; set; } = -1;

        /// <summary>
        /// Runs before members are read, so a payload without key s still ends with SlotId at -1,
        /// even if the serializer bypasses the constructor and its initializer.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            SlotId = -1;
        }
    }
}
