/*
 * Serializable battle figures for one unit entry: a type, a count, losses and a force value, all
 * integers under one-letter keys.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.VisualBattle
{
    [DataContract]
    public class UnitVO
    {
        [DataMember(Name = "t")]
        public int Type { get; set; }
        
        [DataMember(Name = "c")]
        public int Count { get; set; }
        
        [DataMember(Name = "l")]
        public int Losses { get; set; }
        
        [DataMember(Name = "f")]
        public int Force { get; set; }
    }
}
