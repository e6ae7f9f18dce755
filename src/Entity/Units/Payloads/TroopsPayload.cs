using System.Runtime.Serialization;
using Manager.Entity.Generals;
using Manager.Entity.Users.Troops;

namespace Manager.Entity.Units.Payloads
{
    /// <summary>
    /// What a troop movement carries: the order, the sector troops and the generals.
    /// </summary>
    [DataContract]
    public class TroopsPayload
    {
        [DataMember(Name = "o")]
        public TroopsOrderId Order { get; set; }

        [DataMember(Name = "t")]
        public TroopsEntity TroopsSectorEntity { get; set; }

        [DataMember(Name = "g")]
        public GeneralsSquad GeneralsSquad { get; set; }
    }
}
