/*
 * Counts the rock, paper and scissors elements, serialized as a data contract with one-letter
 * member names.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Troops
{
    [DataContract]
    public class GeneralsElementsPresence
    {
        [DataMember(Name = "r")]
        public int Rocks { get; set; }

        [DataMember(Name = "p")]
        public int Papers { get; set; }

        [DataMember(Name = "s")]
        public int Scissors { get; set; }
    }
}
