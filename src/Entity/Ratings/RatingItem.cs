using System.Runtime.Serialization;

namespace Manager.Entity.Ratings
{
    /// <summary>
    /// One line of a rating.
    /// </summary>
    [DataContract]
    public class RatingItem
    {
    }
}
