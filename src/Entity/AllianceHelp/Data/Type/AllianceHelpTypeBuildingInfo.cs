/*
 * Building settings for a help request type: a percent cut to construction time for each step, and
 * a minimum cut in seconds.
 */
using System;
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceHelp.Data.Type
{
    [DataContract]
    public class AllianceHelpTypeBuildingInfo
    {
        [DataMember(Name = "p")]
        public double ConstructionTimeReducePercentsPerStep { get; set; }

        [DataMember(Name = "n")]
        public double MinContructionTimeReduceSeconds { get; set; }
    }
}
