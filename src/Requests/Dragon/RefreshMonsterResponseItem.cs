/*
 * Monster state after a refresh: monster id, maximum health, a list of hits and two timestamps,
 * the hits refresh time under "j" and the last refresh time under "e", both doubles.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.DragonAbilities.Data;

namespace Manager.Requests.Dragon
{
    [DataContract]
    public class RefreshMonsterResponseItem
    {
        [DataMember(Name = "m")] public int MonsterId { get; set; }

        [DataMember(Name = "j")] public double HitsRefreshTime { get; set; }

        [DataMember(Name = "s")] public List<Hit> Hits { get; set; }

        [DataMember(Name = "h")] public double MonsterMaxHealth { get; set; }

        [DataMember(Name = "e")] public double LastRefreshTime { get; set; }
    }
}
