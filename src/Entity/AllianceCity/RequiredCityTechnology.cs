/*
 * Names a prerequisite for a city technology level: the technology type id and the level it must
 * reach.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceCity
{
    [DataContract]
    public class RequiredCityTechnology
    {
        [DataMember(Name = "i")]
        public int TypeId { get; set; }

        [DataMember(Name = "l")]
        public int Level { get; set; }
    }
}
