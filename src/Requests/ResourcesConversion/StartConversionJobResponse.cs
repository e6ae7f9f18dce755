/*
 * Reply to starting a conversion job, returning a StartConversionJobEntity under key o.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.ResourcesConversion
{
    [DataContract]
    public class StartConversionJobResponse : BaseResponse
    {
        [DataMember(Name = "o")]
        public StartConversionJobEntity Entity { get; set; }
    }
}
