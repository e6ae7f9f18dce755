/*
 * Ability activation reply whose result item arrives under "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Dragon
{
    [DataContract]
    public class ActivateAbilitiesResponse : BaseResponse
    {
        [DataMember(Name = "o")] public ActivateAbilitiesResponseItem Item { get; set; }
    }
}
