/*
 * Bonuses for one inventory item level: attack bonus, defense bonus and a powder dust amount,
 * under the keys a, d and sb.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Inventory {
    [DataContract]
    public class InventoryItemLevelInfo {

        [DataMember(Name = "a")]
        public double AttackBonus {
            get;
            set;
        }

        [DataMember(Name = "d")]
        public double DefenseBonus {
            get;
            set;
        }

        [DataMember(Name = "sb")]
        public double PowderDustAmount {
            get;
            set;
        }

    }
}
