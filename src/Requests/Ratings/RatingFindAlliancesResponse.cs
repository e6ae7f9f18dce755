/*
 * Alliance search reply that only reuses the RatingBaseResponse note lists.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Ratings
{
    [DataContract]
    public class RatingFindAlliancesResponse : RatingBaseResponse
    {
    }
}
