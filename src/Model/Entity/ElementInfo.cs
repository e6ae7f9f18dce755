/*
 * An account's element technologies, from the game server: the deep-space level adds locations.
 */
using System.Runtime.Serialization;

namespace Manager.Model.Entity
{
    [DataContract]
    public class ElementInfo
    {
        [DataMember(Name = "d")]
        public int TechDeep { get; set; }
    }
}
