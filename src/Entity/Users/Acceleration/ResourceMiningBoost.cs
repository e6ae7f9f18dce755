using System.Runtime.Serialization;

namespace Manager.Entity.Users.Acceleration
{
    /// <summary>
    /// A resource mining boost of the user.
    /// </summary>
    [DataContract]
    public class ResourceMiningBoost
    {
    }
}
