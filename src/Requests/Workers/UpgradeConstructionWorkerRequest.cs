/*
 * Upgrade request with no members of its own beyond BaseRequest.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Workers
{
    [DataContract]
    public class UpgradeConstructionWorkerRequest : BaseRequest
    {
    }
}
