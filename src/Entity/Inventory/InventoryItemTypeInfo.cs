/*
 * Static settings for an inventory item type: per-level infos, rareness, group, the type and group
 * ids it affects, the required tier and raid location level, and minimum and maximum values for
 * the base attack and defense bonuses.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Inventory {
    [DataContract]
    public class InventoryItemTypeInfo {
        [DataMember(Name = "li")]
        public List<InventoryItemLevelInfo> LevelInfos {
            get;
            set;
        }

        [DataMember(Name = "r")]
        public InventoryItemRareness InventoryItemRareness {
            get;
            set;
        }

        [DataMember(Name = "g")]
        public int InventoryItemGroup {
            get;
            set;
        }

        [DataMember(Name = "a")]
        public List<int> AffectedTypeIds {
            get;
            set;
        }

        [DataMember(Name = "f")]
        public List<int> AffectedGroupIds {
            get;
            set;
        }

        [DataMember(Name = "rs")]
        public int RequiredTier {
            get;
            set;
        }

        [DataMember(Name = "m")]
        public double RequiredRaidLocationMinLevel {
            get;
            set;
        }

        /// <summary>
        /// The four bound keys are ma, mx, md and xd. They follow no single pattern, so copy them
        /// exactly when adding or mapping fields.
        /// </summary>
        [DataMember(Name = "ma")]
        public double MinBaseAttackBonus {
            get;
            set;
        }

        [DataMember(Name = "mx")]
        public double MaxBaseAttackBonus {
            get;
            set;
        }

        [DataMember(Name = "md")]
        public double MinBaseDefenseBonus {
            get;
            set;
        }

        [DataMember(Name = "xd")]
        public double MaxBaseDefenseBonus {
            get;
            set;
        }
    }
}
