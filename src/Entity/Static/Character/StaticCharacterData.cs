/*
 * Deserialized list of character descriptions, read from the data member named c, with no lookup.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;

namespace Manager.Entity.Static.Character
{
    [DataContract]
    public class StaticCharacterData
    {
        [DataMember(Name = "c")]
        public List<Manager.Entity.Static.Character.CharacterInfo> Characters { get; set; }
    }
}
