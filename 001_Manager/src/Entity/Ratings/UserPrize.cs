using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Ratings
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class UserPrize
    {

    }
}
