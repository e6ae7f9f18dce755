/*
 * One characteristic of a unit branch: its group, the branch (Unit), its level and its
 * configuration values.
 */
using System.Runtime.Serialization;
using Manager.Common.Enums;

namespace Manager.Services.Configs
{
    [DataContract]
    public class Characteristic
    {
        [DataMember(Name = "t")]
        public GroupType Type { get; set; }

        [DataMember(Name = "u")]
        public int Unit { get; set; }

        [DataMember(Name = "l")]
        public double Level { get; set; }

        [DataMember(Name = "v")]
        public double[] ConfigValues { get; set; }
    }
}
