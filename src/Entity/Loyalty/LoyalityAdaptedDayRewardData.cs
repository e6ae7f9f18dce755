using System.Runtime.Serialization;

namespace Manager.Entity.Loyalty
{
    /// <summary>
    /// A day's reward of the adapted loyalty program that is a machine.
    /// </summary>
    [DataContract]
    public class LoyalityAdaptedDayRewardData
    {
    }
}
