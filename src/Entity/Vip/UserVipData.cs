/*
 * Serializable VIP state: days in a series, points, level, points for the next day, a daily-quest
 * autocomplete flag and a VipState for the active period. CurrentLevelInfo is not serialized; it
 * is looked up on each read and yields null when StaticDataManager.Data or its VipData is null.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.Vip
{
    [Serializable]
    [DataContract]
    public class UserVipData
    {
        [DataMember(Name="d")]
        public int DaysInSerie { get; set; }

        [DataMember(Name = "p")]
        public int VipPoints { get; set; }

        [DataMember(Name = "l")]
        public int VipLevel { get; set; }

        [DataMember(Name = "t")]
        public int VipPointsNextDay { get; set; }

        [DataMember(Name = "u")]
        public bool AutocompleteDailyQuests { get; set; }
        
        [DataMember(Name = "a")]
        public VipState ActiveState { get; set; }

        /// <summary>
        /// The static data's description of the user's VIP level.
        /// </summary>
        public Manager.Entity.Static.Vip.VipLevelInfo CurrentLevelInfo => StaticDataManager.Data?.VipData?.GetVipLevel(VipLevel);
    }
}
