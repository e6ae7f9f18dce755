/*
 * One tower unit slot: whether it is bought, its slot id, and the user id under key uid, where
 * DefaultValue(-1) is metadata only.
 */
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Manager.Entity.Location.Tower {
    [DataContract]
    public class TowerUnitSlot {
        [DataMember(Name = "b")] public bool Bought { get; set; }
        [DataMember(Name = "i")] public int SlotId { get; set; }
        [DefaultValue(-1),DataMember(Name = "uid")] public int UserId { get; set; }
    }
}
