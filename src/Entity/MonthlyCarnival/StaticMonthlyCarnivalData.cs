/*
 * Groups the monthly carnival's static task definitions by category, serialized under key t.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.MonthlyCarnival
{
    [DataContract]
    public class StaticMonthlyCarnivalData
    {
        [DataMember(Name = "t")]
        public Dictionary<MonthlyCarnivalTaskCategory, List<MonthlyCarnivalTask>> TasksByCategory { get; set; }
    }
}
