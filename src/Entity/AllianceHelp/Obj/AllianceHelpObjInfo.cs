/*
 * Object details on a help request: an id under key "b", a type id, its level and a consulate
 * level.
 */
using Manager.Entity.AllianceHelp.Data.Type;

using System.Runtime.Serialization;

namespace Manager.Entity.AllianceHelp.Obj
{
    [DataContract]
    public class AllianceHelpObjInfo
    {
        [DataMember(Name = "b")]
        public int Id { get; set; }

        [DataMember(Name = "t")]
        public int TypeId { get; set; }

        [DataMember(Name = "l")]
        public int Level { get; set; }

        [DataMember(Name = "c")]
        public int ConsulateLevel { get; set; }
    }
}
