/*
 * Data contracts for battle pass levels, static pass settings and the passes a user holds.
 * BattlePassType answers level lookups, and UserBattlePassData answers id lookups, from
 * dictionaries rebuilt only when the list property is assigned. Code that edits those lists in
 * place must reassign them, or call UpdateCache for user passes, before lookups see the change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Manager.Entity.Ratings;

namespace Manager.Entity.BattlePass
{
    [DataContract]
    public class BattlePassLevelType : IComparable<BattlePassLevelType>
    {
        [DataMember(Name = "o")]
        public int PointsNeeded { get; set; }

        [DataMember(Name = "p")]
        public UserPrize UserPrize { get; set; }
        
        /// <summary>
        /// Not serialized. The BattlePassType.LevelTypes setter fills it from list position
        /// starting at 1, and it stays 0 on a level that never went through that setter.
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// Orders ascending by PointsNeeded: with this at 50 and other at 100 the result is -1, and
        /// equal points give 0. Level and UserPrize take no part, and other must not be null.
        /// </summary>
        public int CompareTo(BattlePassLevelType other)
        {
            if(other.PointsNeeded > this.PointsNeeded)
            {
                return -1;
            }

            if(other.PointsNeeded == this.PointsNeeded)
            {
                return 0;
            }

            return 1;
        }
    }

    [DataContract]
    public class BattlePassResources
    {
        [DataMember(Name = "u")]
        public int UpgradeLevelPoints { get; set; }
    }

    [DataContract]
    public class BattlePassType
    {
        private List<BattlePassLevelType> _levelTypes;
        /// <summary>
        /// Starts empty, so LevelTypeByPoints returns null until LevelTypes is assigned a list.
        /// </summary>
        private Dictionary<int, BattlePassLevelType> _pointToLevel = new Dictionary<int, BattlePassLevelType>();

        [DataMember(Name = "l")]
        public List<BattlePassLevelType> LevelTypes
        {
            get { return _levelTypes; }
            set
            {
                _levelTypes = value;

                if(_levelTypes == null)
                    return;

                int level = 0;
                // Levels follow list order, not points: the list [o=100, o=250] gives levels 1 and
                // 2 and map keys 100 and 250. If two entries share PointsNeeded, the later one
                // owns that key, though both keep their own levels.
                _pointToLevel = new Dictionary<int, BattlePassLevelType>();
                foreach (var type in _levelTypes)
                {
                    type.Level = ++level;
                    _pointToLevel[type.PointsNeeded] = type;
                }
            }
        }

        [DataMember(Name = "t")]
        public BattlePassTypeId TypeId { get; set; }

        [DataMember(Name = "p")]
        public int PriceId { get; set; }

        /// <summary>
        /// Exact match only: with levels at 100 and 250 points, 150 returns null rather than the
        /// level already reached.
        /// </summary>
        public BattlePassLevelType LevelTypeByPoints(int points)
        {
            if(!_pointToLevel.ContainsKey(points))
                return null;

            return _pointToLevel[points];
        }

        /// <summary>
        /// Linear search over LevelTypes, which must not be null. Returns null for level 0 or for a
        /// level past the list length.
        /// </summary>
        public BattlePassLevelType LevelType(int level)
        {
            return LevelTypes.FirstOrDefault(t => t.Level == level);
        }
    }

    [DataContract]
    public class StaticBattlePassData
    {
        [DataMember(Name = "o")]
        public Dictionary<int, int> PointsByPeriodicQuestGroup { get; set; }

        [DataMember(Name = "b")]
        public Dictionary<BattlePassTypeId, Resources> SeasonBankStartLimit { get; set; }
    }

    [DataContract]
    public class UserBattlePass
    {
        [DataMember(Name = "i")]
        public int Id { get; set; }

        [DataMember(Name = "g")]
        public int GlobalEventId { get; set; }

        [DataMember(Name = "t")]
        public BattlePassTypeId TypeId { get; set; }

        [DataMember(Name = "p")]
        public double Points { get; set; }

        [DataMember(Name = "v")]
        public double ValidTill { get; set; }

        [DataMember(Name = "c")]
        public Dictionary<BattlePassTypeId, List<int>> LevelsCollectedByPassType { get; set; }

        [DataMember(Name = "b")]
        public Resources SeasonBank { get; set; }

        [DataMember(Name = "r")]
        public bool UserSawPromo { get; set; }
    }

    [DataContract]
    public class UserBattlePassData
    {
        private List<UserBattlePass> _battlePasses;
        private Dictionary<int, UserBattlePass> _passById = new Dictionary<int, UserBattlePass>();

        [DataMember(Name = "l")]
        public int LastBattlePassId { get; set; }

        [DataMember(Name = "p")]
        public List<UserBattlePass> BattlePasses
        {
            get { return _battlePasses; }
            set
            {
                _battlePasses = value;
                UpdateCache();
            }
        }

        /// <summary>
        /// The first pass in the list, or null when the list is null, empty or starts with a null
        /// entry.
        /// </summary>
        public UserBattlePass BattlePass
        {
            get
            {
                if(BattlePasses == null)
                    return null;

                if(BattlePasses.Count == 0)
                    return null;

                var firstPass = BattlePasses[0];
                if(firstPass != null)
                    return firstPass;

                return null;
            }
        }

        public UserBattlePass FindById(int id)
        {
            if(!_passById.ContainsKey(id))
                return null;

            return _passById[id];
        }

        /// <summary>
        /// Rebuilt from scratch on each BattlePasses assignment, and with duplicate Ids the later
        /// pass wins. A null list leaves the map empty, so FindById returns null.
        /// </summary>
        public void UpdateCache()
        {
            _passById = new Dictionary<int, UserBattlePass>();
            if (BattlePasses == null)
                return;
            foreach (var b in BattlePasses)
            {
                _passById[b.Id] = b;
            }
        }
    }
}
