/*
 * Improvement reply whose result item arrives under "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Dragon
{
    [DataContract]
    public class ImproveAbilityResponse : BaseResponse
    {
        [DataMember(Name = "o")]
        public ImproveAbilityResponseItem Item { get; set; }
    }
}
