/*
 * Data contract for one alliance city technology, holding its type id and the construction state
 * object under key c.
 */
using Manager.Entity.Scene.Objects.Info;

using System.Runtime.Serialization;

namespace Manager.Entity.Location.AllianceCity {
    [DataContract]
    public class AllianceCityTechnology {
        [DataMember(Name = "i")]
        public int TypeId { get; set; }

        [DataMember(Name = "c")]
        public ConstructionObjInfo ConstructionObjInfo { get; set; }
    }
}
