/*
 * The game's unit characteristics, from the game server.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Services.Configs
{
    [DataContract]
    public class CharacteristicsConfig
    {
        [DataMember(Name = "c")]
        public List<Characteristic> Characteristics { get; set; } = new List<Characteristic>();
    }
}
