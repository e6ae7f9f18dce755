/*
 * Request that declares no data members of its own.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.FutureCity
{
    [DataContract]
    public class FutureCityOpenRequest : BaseRequest
    {
    }
}
