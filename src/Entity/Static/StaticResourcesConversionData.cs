using Manager.Entity.ResourcesConversion;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;

namespace Manager.Entity.Static
{
    /// <summary>
    /// Static data with all available resources conversion job descriptions.
    /// </summary>
    [DataContract]
    public class StaticResourcesConversionData
    {
        /// <summary>
        /// List of resources conversion job types.
        /// </summary>
        [DataMember(Name = "t")]
        public List<ResourcesConversionJobType> ConversionJobTypes { get; set; }

        /// <summary>
        /// Returns jobs with non-zero time (it's needless to show jobs that are instantenious)
        /// </summary>
        public List<ResourcesConversionJobType> GetJobsWithTime()
        {
            // Returns a new list each call, so callers may modify it without touching
            // ConversionJobTypes.
            List<ResourcesConversionJobType> list = new List<ResourcesConversionJobType>();
            // Throws if ConversionJobTypes was never deserialized; there is no null guard.
            foreach (ResourcesConversionJobType job in ConversionJobTypes)
                if (job.DurationHours > 0)
                    list.Add(job);
            return list;
        }

        /// <summary>
        /// Returns list of resources conversion job types for specified OutResourceTypeId
        /// </summary>
        /// <param name="id">OutResourceTypeId</param>
        public List<ResourcesConversionJobType> GetJobsById(int id)
        {
            List<ResourcesConversionJobType> list = new List<ResourcesConversionJobType>();
            // Here zero-duration jobs are kept, unlike GetJobsWithTime; only negative durations
            // are filtered out.
            foreach (ResourcesConversionJobType job in ConversionJobTypes)
                if (job.OutResourceTypeId == id && job.DurationHours >= 0)
                    list.Add(job);
            return list;
        }

        /// <summary>
        /// Returns ResourcesConversionJobType for requested ID
        /// </summary>
        /// <param name="id">ResourcesConversionJobType ID</param>
        /// <returns>ResourcesConversionJobType for requested ID</returns>
        public ResourcesConversionJobType GetJobTypeById(int id)
        {
            // Linear scan; the first job with a matching ID wins, and null is returned when none
            // matches.
            foreach (ResourcesConversionJobType job in ConversionJobTypes)
                if (job.ID == id)
                    return job;
            return null;
        }
    }
}
