/*
 * Types for starting a resources conversion job. The request is a BaseRequest that sends a
 * ResourcesConversionJobEntity under key o. StartConversionJobEntity pairs a job (j) with
 * Resources (p) and is what the response returns.
 */
using System.Runtime.Serialization;
using Manager.Entity.ResourcesConversion;
using Manager.Entity;

namespace Manager.Requests.ResourcesConversion
{
    [DataContract]
    public class StartConversionJobEntity
    {
        [DataMember(Name = "j")]
        public ResourcesConversionJob ResourcesConversionJob { get; set; }
        [DataMember(Name = "p")]
        public Resources Resources { get; set; }
    }

    [DataContract]
    public class StartConversionJobRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public ResourcesConversionJobEntity ResourcesConversionJobRequestEntity { get; set; }

        /// <summary>
        /// Stores the entity reference as given; there is no parameterless constructor.
        /// </summary>
        public StartConversionJobRequest(ResourcesConversionJobEntity entity)
        {
            ResourcesConversionJobRequestEntity = entity;
        }
    }
}
