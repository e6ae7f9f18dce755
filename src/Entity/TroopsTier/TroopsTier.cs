/*
 * A serializable troop tier with an id, a kind, a group, per-level info and the troop type ids it
 * affects. Assigning AffectedTroopsTypeIds also sets DefaultTroopsTypeId.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Manager.Entity.TroopsTier
{
    [DataContract]
    public class TroopsTier
    {
        private List<int> _affectedTroopsTypeIds;
        [DataMember(Name = "i")]
        public TroopsTierId ID { get; set; }

        [DataMember(Name = "k")]
        public int Kind { get; set; }

        [DataMember(Name = "g")]
        public int GroupId { get; set; }

        [DataMember(Name = "l")]
        public List<TroopsTierTypeLevelInfo> LevelInfos { get; set; }

        [DataMember(Name = "t")]
        public List<int> AffectedTroopsTypeIds
        {
            get
            {
                return _affectedTroopsTypeIds;
            }
            set
            {
                _affectedTroopsTypeIds = value;
                if (_affectedTroopsTypeIds != null)
                {
                    // Min throws on an empty list, so the value must be null or hold at least one
                    // id. For example, [12, 7, 30] gives 7.
                    DefaultTroopsTypeId = _affectedTroopsTypeIds.Min();
                }
                else
                {
                    DefaultTroopsTypeId = int.MaxValue;
                }
            }
        }

        public int DefaultTroopsTypeId { get; set; }

        /// <summary>
        /// Negative values clamp to entry 0, which needs a non-empty LevelInfos, and values at or
        /// past Count give null. With three levels, -1 gives entry 0, 2 gives entry 2 and 3 gives
        /// null.
        /// </summary>
        public TroopsTierTypeLevelInfo GetLevelInfo(int value)
        {
            if (value < 0)
            {
                return LevelInfos[0];
            }
            if (value < LevelInfos.Count)
            {
                return LevelInfos[value];
            }
            return null;
        }
    }
}
