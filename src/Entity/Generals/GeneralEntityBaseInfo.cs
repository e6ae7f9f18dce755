/*
 * Shared serializable state for generals: Id, Rarity, Rank and Level, stored under one-letter
 * keys. RankUp adds one to the rank's integer value, casts it back to the enum, then resets Level
 * to 1 through SetLevel. GeneralLevels returns null unless a subclass overrides it, as Angelmon
 * does.
 */
using Manager.Entity.Generals.Enums;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Generals {
    [DataContract]
    public class GeneralEntityBaseInfo {
        #region Serialized
        [DataMember(Name = "i")]
        public int Id {
            get;
            set;
        }

        [DataMember(Name = "r")]
        public GeneralRarityEnum Rarity {
            get;
            set;
        }

        [DataMember(Name = "k")]
        public GeneralRankEnum Rank { get; set; }

        [DataMember(Name = "l")]
        public int Level {
            get;
            set;
        }
        #endregion Serialized

        public virtual void RankUp() {
            int nextRank = (int)Rank + 1;
            Rank = (GeneralRankEnum) nextRank;
            SetLevel(1);
        }

        protected void SetLevel(int value) {
            if (Level == value) {
                return;
            }
            Level = value;
        }

        public virtual Dictionary<int, GeneralLevelInfo> GeneralLevels() {
            return null;
        }
    }
}
