using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.BlackMarket
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class MininBoostActivationResult
    {

    }
}
