using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Ratings
{
    /// <summary>
    /// Lines of a rating.
    /// </summary>
    [CollectionDataContract]
    public class RatingItems : List<RatingItem>
    {
    }
}
