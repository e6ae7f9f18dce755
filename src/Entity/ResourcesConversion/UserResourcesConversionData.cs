/*
 * Holds a user's resources conversion state: the counter for the next job ID, and the jobs now
 * running.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.ResourcesConversion
{
    [Serializable]
    [DataContract]
    public class UserResourcesConversionData
    {
        /// <summary>
        /// Is a double, though ResourcesConversionJob.ID is an int.
        /// </summary>
        [DataMember(Name = "i")]
        public double NextJobId { get; set; }

        [DataMember(Name = "j")]
        public List<ResourcesConversionJob> CurrentJobs { get; set; }
    }
}
