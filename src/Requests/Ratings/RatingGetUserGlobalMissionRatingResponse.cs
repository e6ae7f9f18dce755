/*
 * Response giving an integer named RatingItems and a position, under keys i and p.
 */
using Manager.Entity.Ratings;
using System.Runtime.Serialization;

namespace Manager.Requests.Ratings
{
    [DataContract]
    public class RatingGetUserGlobalMissionRatingResponse
    {
        [DataMember(Name = "i")]
        public int RatingItems { get; set; }

        [DataMember(Name = "p")]
        public int Position { get; set; }
    }
}
