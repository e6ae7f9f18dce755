using System.Runtime.Serialization;

namespace Manager.Entity.Loyalty
{
    /// <summary>
    /// A day's reward of the adapted loyalty program that is a machine: how many times a day it
    /// may be used.
    /// </summary>
    [DataContract]
    public class LoyalityAdaptedDayRewardData
    {
        [DataMember(Name = "m")]
        public int MachineUses { get; set; }
    }
}
