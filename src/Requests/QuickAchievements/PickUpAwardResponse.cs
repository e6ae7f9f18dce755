/*
 * Reply to picking up an award: a BaseResponse whose item under key o carries a UserPrize under
 * key u.
 */
namespace Manager.Requests.QuickAchievements
{
    using System.Runtime.Serialization;
    using Entity.Ratings;
    using Manager.Entity.PromotionOffers;

    [DataContract]
    public class PickUpAwardResponse : BaseResponse
    {
        [DataMember(Name = "o")]
        public PickUpAwardResponseItem Item { get; set; }
    }

    [DataContract]
    public class PickUpAwardResponseItem
    {
        [DataMember(Name = "u")]
        public UserPrize UserPrize { get; set; }
    }
}
