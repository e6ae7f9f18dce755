/*
 * Pairs a conversion job ID with an integer scale factor.
 */
using System.Runtime.Serialization;
 
namespace Manager.Entity.ResourcesConversion
{
    [DataContract]
    public class ResourcesConversionJobEntity
    {
        [DataMember(Name = "i")]
        public int ID { get; set; }

        [DataMember(Name = "f")]
        public int ScaleFactor { get; set; }
    }
}
