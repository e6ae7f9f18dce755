/*
 * The game's global configuration values that the program reads, from the game server.
 */
using System.Runtime.Serialization;

namespace Manager.Services.Configs
{
    [DataContract]
    public class GlobalConfig
    {
        /// <summary>
        /// How many mobilizers an own location may hold.
        /// </summary>
        [DataMember(Name = "mm")]
        public double MaxMobilizerCount { get; set; }
    }
}
