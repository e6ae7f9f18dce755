/*
 * Rating top response that adds two RatingItem lists, under keys t and d, to the note lists
 * inherited from RatingBaseResponse.
 */
using System.Collections.Generic;

namespace Manager.Requests.Ratings
{
    using System.Runtime.Serialization;
    using Entity.Ratings;

    [DataContract]
    public class GetTopResponse : RatingBaseResponse
    {
        [DataMember(Name = "t")]
        public List<RatingItem> RatingItems { get; set; }

        [DataMember(Name = "d")]
        public List<RatingItem> RatingItems2 { get; set; }
    }
}
