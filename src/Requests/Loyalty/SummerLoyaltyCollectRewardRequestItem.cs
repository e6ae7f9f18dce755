/*
 * Empty item type with no data members.
 */
using System.Runtime.Serialization;
using Manager.Entity.Users.Acceleration;

namespace Manager.Requests.Loyalty
{
    [DataContract]
    public class SummerLoyaltyCollectRewardRequestItem
    {

    }
}
