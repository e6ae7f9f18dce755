/*
 * Groups three alliance rating item sets (territory, influence and pure territory), serialized
 * under the numeric string keys 11, 14 and 15.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Ratings
{
    [DataContract]
    public class RatingItemsProxy
    {
        [DataMember(Name = "11")]
        public Entity.Ratings.RatingItems RatingAllianceTerritory { get; set; }

        [DataMember(Name = "14")]
        public Entity.Ratings.RatingItems RatingAllianceInfluence { get; set; }

        [DataMember(Name = "15")]
        public Entity.Ratings.RatingItems RatingAlliancePureTerritory { get; set; }
    }
}
