/*
 * Two small data contracts for characters: UserCharacterData pairs a name with a type id under "n"
 * and "r", and UserNoteCharacterData carries only a type id under "rt".
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Character
{
    [DataContract]
    public class UserCharacterData
    {
        [DataMember(Name = "n")]
        public string CharacterName { get; set; }

        [DataMember(Name = "r")]
        public int TypeID { get; set; }
    }

    [DataContract]
    public class UserNoteCharacterData
    {
        [DataMember(Name = "rt")]
        public int TypeId { get; set; }
    }
}
