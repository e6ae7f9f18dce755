/*
 * Serializable hero display data: a hero name and URL under "n" and "u", and a player name and URL
 * under "pn" and "pu".
 */
using System.Runtime.Serialization;

namespace Manager.Entity.VisualBattle
{
    [DataContract]
    public class HeroVO
    {
        [DataMember(Name = "n")]
        public string HeroName { get; set; }
        
        [DataMember(Name = "u")]
        public string HeroUrl { get; set; }
                                              
        [DataMember(Name = "pn")]
        public string PlayerName { get; set; }
        
        [DataMember(Name = "pu")]
        public string PlayerUrl { get; set; }
    }
}
