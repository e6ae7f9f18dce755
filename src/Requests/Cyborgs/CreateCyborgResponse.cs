/*
 * Creation reply that declares no data members of its own.
 */
using System.Runtime.Serialization;
using Manager.Entity;

namespace Manager.Requests.Cyborgs
{
    [DataContract]
    public class CreateCyborgResponse : BaseResponse
    {
    }
}
