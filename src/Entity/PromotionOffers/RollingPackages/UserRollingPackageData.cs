/*
 * Empty data contract that serializes with no members.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.PromotionOffers.RollingPackages
{
    [DataContract]
    public class UserRollingPackageData
    {
    }
}
