/*
 * The current farming session plus the id of the last one, which starts at -1 through the
 * initializer; the DefaultValue attribute itself sets nothing.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Entity.WorldBoss {
    [DataContract]
    public class WorldBossFarmingData {
        [DataMember(Name = "s")] public WorldBossFarmingSession Session { get; set; }
        [DefaultValue(-1), DataMember(Name = "i")] public double LastBossFarmingSessionId { get; set; } = -1;
    }
}
