/*
 * Upgrade-all request adding no members to the refresh request.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Gems
{
    [DataContract]
    public class UpgradeAllGemsRequest : RefreshRequest
    {
    }
}
