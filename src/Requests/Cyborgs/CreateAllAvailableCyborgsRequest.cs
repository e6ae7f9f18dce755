/*
 * Request that declares no data members of its own beyond its base.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Cyborgs
{
    [DataContract]
    public class CreateAllAvailableCyborgsRequest : BaseRequest
    {
    }
}
