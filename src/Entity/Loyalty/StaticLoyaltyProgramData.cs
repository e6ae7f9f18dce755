using System.Runtime.Serialization;

namespace Manager.Entity.Loyalty
{
    /// <summary>
    /// Loyalty program part of the static data.
    /// </summary>
    [DataContract]
    public class StaticLoyaltyProgramData
    {
    }
}
