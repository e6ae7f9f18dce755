/*
 * One world boss farming session: its id, revision, state, running statistics and queue of
 * generals.
 */
using Manager.Entity.Generals;
using Manager.Entity.Users.Troops;

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.WorldBoss {
    [DataContract]
    public class WorldBossFarmingSession {
        [DataMember(Name = "i")] public int SessionId { get; set; }
        [DataMember(Name = "r")] public int Revision { get; set; }
        [DataMember(Name = "s")] public WorldBossFarmingSessionState SessionState { get; set; }
        [DataMember(Name = "f")] public WorldBossFarmingSessionStatistic Statistics { get; set; }
        [DataMember(Name = "g")] public List<UserGeneralInfo> GeneralsQueue { get; set; }

        /// <summary>
        /// True only in the ACTIVE state; any other state value reads as inactive.
        /// </summary>
        public bool IsActive { get { return SessionState == WorldBossFarmingSessionState.ACTIVE; } }
    }
}
