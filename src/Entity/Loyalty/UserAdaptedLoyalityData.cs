using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Loyalty
{
    /// <summary>
    /// The user's adapted loyalty program, as the game server adapted it to the user.
    /// </summary>
    [DataContract]
    public class UserAdaptedLoyalityData
    {
        [DataMember(Name = "p")]
        public List<LoyalityAdaptedDayData> CurrentLoyalityProgram { get; set; } = new List<LoyalityAdaptedDayData>();
    }
}
