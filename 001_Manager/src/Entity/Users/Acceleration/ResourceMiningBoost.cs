using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Acceleration
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class ResourceMiningBoost
    {

    }
}
