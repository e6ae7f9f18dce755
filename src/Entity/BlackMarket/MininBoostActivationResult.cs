using System.Runtime.Serialization;

namespace Manager.Entity.BlackMarket
{
    /// <summary>
    /// Result of activating a mining boost item.
    /// </summary>
    [DataContract]
    public class MininBoostActivationResult
    {
    }
}
