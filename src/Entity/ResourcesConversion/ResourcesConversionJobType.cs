/*
 * Defines a kind of resources conversion: the resources it takes in, the resources it gives out
 * with their type, and how long it lasts.
 */
using System.Runtime.Serialization;
 
namespace Manager.Entity.ResourcesConversion
{
    [DataContract]
    public class ResourcesConversionJobType
    {
        [DataMember(Name = "i")]
        public int ID { get; set; }

        [DataMember(Name = "c")]
        public Resources InResources { get; set; }

        [DataMember(Name = "o")]
        public Resources OutResources { get; set; }

        /// <summary>
        /// Stored in hours, while a job stores its start and finish as times.
        /// </summary>
        [DataMember(Name = "d")]
        public double DurationHours { get; set; }

        [DataMember(Name = "t")]
        public int OutResourceTypeId { get; set; }
    }
}
