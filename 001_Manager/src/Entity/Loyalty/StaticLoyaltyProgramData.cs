using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Loyalty
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class StaticLoyaltyProgramData
    {

    }
}
