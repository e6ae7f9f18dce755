/*
 * Holds one running resources conversion. It stores the job's ID and type, its start and finish
 * times, and the resources it yields with their type.
 */
using Manager.Entity.Users;
using System.Runtime.Serialization;

namespace Manager.Entity.ResourcesConversion
{
    [DataContract]
    public class ResourcesConversionJob
    {
        [DataMember(Name = "i")]
        public int ID { get; set; }

        [DataMember(Name = "t")]
        public int TypeId { get; set; }

        [DataMember(Name = "s")]
        public double ConversionStartTime { get; set; }

        [DataMember(Name = "f")]
        public double ConversionFinishTime { get; set; }

        [DataMember(Name = "o")]
        public Resources OutResources { get; set; }

        [DataMember(Name = "r")]
        public int OutResourcesTypeId { get; set; }

        /// <summary>
        /// Removes the given job from the user's current conversion jobs. A job that is not in the
        /// list leaves it unchanged. CurrentJobs must be non-null, or the IndexOf call throws.
        /// </summary>
        public static void FinishJob(UserGameData userGameData, ResourcesConversionJob resourcesConversionJob)
        {
            // The class does not override Equals, so IndexOf finds this exact instance, not a job
            // with equal fields.
            int index = userGameData.UserResourcesConversionData.CurrentJobs.IndexOf(resourcesConversionJob);
            if (index >= 0)
            {
                userGameData.UserResourcesConversionData.CurrentJobs.RemoveAt(index);
            }
        }
    }
}
