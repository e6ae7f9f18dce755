/*
 * Request for a rating top. It sends the rating type, the rating period, the user id and points of
 * a last item, an int named Manual and the requested item count, under keys t, r, u, p, m and c.
 */
using System.Runtime.Serialization;
using Manager.Entity.Ratings;

namespace Manager.Requests.Ratings
{
    [DataContract]
    public class GetTopRequest
    {
        [DataMember(Name = "t")]
        public RatingType RatingType { get; set; }

        [DataMember(Name = "r")]
        public int RatingPeriod { get; set; }

        [DataMember(Name = "u")]
        public int LastItemUserId { get; set; }

        [DataMember(Name = "p")]
        public int LastItemPoints { get; set; }

        [DataMember(Name = "m")]
        public int Manual { get; set; }

        [DataMember(Name = "c")]
        public int ItemsCountRequest { get; set; }
    }
}
