using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;
using Manager.Entity.Static.Vip;

namespace Manager.Entity.Static
{
    /// <summary>
    /// Static VIP data.
    /// </summary>
    [DataContract]
    public class StaticVipData
    {
        private List<VipLevelInfo> _levels;         // List of VIP levels

        /// <summary>
        /// List of VIP level description.
        /// </summary>
        [DataMember(Name = "l")]
        public List<VipLevelInfo> VipLevels
        {
            get
            {
                return _levels;
            }

            // Assigning the list also rebuilds the level lookup used by GetVipLevel.
            set
            {
                _levels = value;
                UpdateCache();
            }
        }

        /// <summary>
        /// Returns VIP level for user with specified points number.
        /// </summary>
        /// <param name="points">Points number.</param>
        /// <returns>Vip level information, that correspondes to user points value.</returns>
        public VipLevelInfo GetVipLevelInfoByPoints(int points)
        {
            VipLevelInfo res = null;
            // Zero or negative points never get a level, even when a level requires 0 points.
            if (points <= 0)
            {
                return res;
            }

            // Assumes VipLevels is sorted by ascending PointsToGet; the scan stops at the first
            // level that costs more. Example: thresholds 0, 100, 500 with 300 points give the 100
            // level.
            foreach (VipLevelInfo info in VipLevels)
            {
                if (info.PointsToGet > points)
                {
                    break;
                }
                res = info;
            }

            return res;
        }

        /// <summary>
        /// Returns maximum available vip level.
        /// </summary>
        public int MaxVipLevel
        {
            get
            {
                // Assumes levels are numbered from 0 with no gaps. Example: 11 entries give a
                // maximum of 10.
                return VipLevels.Count - 1;
            }
        }

        /// <summary>
        /// Returns vip level info for requested level.
        /// </summary>
        /// <param name="level">Level to get info on.</param>
        /// <returns>Level description for requested level.</returns>
        public VipLevelInfo GetVipLevel(int level)
        {
            if (!_vipLevelInfoById.ContainsKey(level))
                return null;

            return _vipLevelInfoById[level];
        }


        /// <summary>
        /// Keyed by the Level field, not the list index; if two entries share a level, the last one
        /// wins.
        /// </summary>
        Dictionary<int, VipLevelInfo> _vipLevelInfoById = new Dictionary<int, VipLevelInfo>();

        void UpdateCache()
        {
            // Cleared first so a new list never leaves entries from the previous one.
            _vipLevelInfoById = new Dictionary<int, VipLevelInfo>();
            if (_levels == null)
                return;

            foreach (VipLevelInfo info in _levels)
            {
                _vipLevelInfoById[info.Level] = info;
            }
        }
    }
}
