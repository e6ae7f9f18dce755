using System.Runtime.Serialization;

namespace Manager.Entity.Ratings
{
    /// <summary>
    /// A prize given to a user.
    /// </summary>
    [DataContract]
    public class UserPrize
    {
    }
}
