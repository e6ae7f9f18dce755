/*
 * A user's world boss state: when the generals arrive, the farming data, and the last generals
 * squad as int ids.
 */
using Manager.Entity.Generals;
using Manager.Entity.Users.Troops;

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.WorldBoss {
    [DataContract]
    public class UserWorldBossData {
        [DataMember(Name = "t")] public double GeneralsArrivalTime { get; set; }
        [DataMember(Name = "f")] public WorldBossFarmingData FarmingData { get; set; }
        [DataMember(Name = "l")] public List<int> LastGeneralsSquad { get; set; }
    }
}
