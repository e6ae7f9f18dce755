/*
 * Alliance search request that sends a name, a member F and an item count under keys n, f and c.
 */
namespace Manager.Requests.Ratings
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class RatingFindAlliancesRequest
    {
        [DataMember(Name = "n")]
        public String Name { get; set; }

        [DataMember(Name = "f")]
        public int F { get; set; }

        [DataMember(Name = "c")]
        public int ItemsCount { get; set; }
    }
}
