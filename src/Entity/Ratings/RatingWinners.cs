using System.Runtime.Serialization;

namespace Manager.Entity.Ratings
{
    /// <summary>
    /// Winners of a rating.
    /// </summary>
    [DataContract]
    public class RatingWinners
    {
    }
}
