/*
 * Holds a user's friend ids, enemies with times, a robbery limit and known towers for
 * data-contract serialization; EnemyUserIds is computed from the enemy list and, lacking a
 * DataMember, is not serialized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Misc
{
    [Serializable]
    [DataContract]
    public class KnownUsersData
    {
        [DataMember(Name = "u")] public List<int> FriendUserIds { get; set; }
        [DataMember(Name = "n")] public List<EnemyUser> EnemyUserIdsWithTime { get; set; }
        [DataMember(Name = "kd")] public int RobberyLimit { get; set; }
        /// <summary>
        /// Builds a fresh list on every read, so adding to it leaves EnemyUserIdsWithTime
        /// unchanged; a null enemy list gives an empty list.
        /// </summary>
        public List<int> EnemyUserIds
        {
            get
            {
                if (EnemyUserIdsWithTime != null)
                    return EnemyUserIdsWithTime.Select(i => i.UserId).ToList();
                return new List<int>();
            }
        }

        [DataMember(Name = "l")] public List<FavouriteTower> KnownTowers { get; set; }
    }
}
