/*
 * Records, for one user id, the count of resource caravans sent today and a list of daily resource
 * flows, as a data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Misc
{
    [Serializable]
    [DataContract]
    public class UserResourceFlow
    {
        [DataMember(Name = "i")] public int UserId { get; set; }
        [DataMember(Name = "c")] public int ResourceCaravansSentToday { get; set; }
        [DataMember(Name = "x")] public List<DailyResourceFlow> DailyResourceFlows { get; set; }
    }
}
