/*
 * One war statistic of a given type, holding this alliance's value and the opposing alliance's
 * value.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class WarStatisticsValue
    {
        [DataMember(Name = "t")] public WarStatisticsType Type { get; set; }
        [DataMember(Name = "c")] public double CurrentAllianceValue { get; set; }
        [DataMember(Name = "o")] public double OppositeAllianceValue { get; set; }
    }
}
