/*
 * Location position lookup that sends one id under key "n".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Locations
{
    [DataContract]
    public class GetLocationPositionRequest
    {
        [DataMember(Name = "n")] public int ID { get; set; }
    }
}
