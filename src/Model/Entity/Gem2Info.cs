/*
 * An account's gem troops, from the game server: their status, when it was given (ticks) and the
 * time it still holds.
 */
using System.Runtime.Serialization;

namespace Manager.Model.Entity
{
    [DataContract]
    public class Gem2Info
    {
        [DataMember(Name = "s")]
        public Gem2TroopsStatus TroopsStatus { get; set; }

        [DataMember(Name = "u")]
        public long UpdateDateTicks { get; set; }

        [DataMember(Name = "r")]
        public long RemainingTime { get; set; }
    }
}
