/*
 * One user's troop contribution to a help request: the user id, a TroopsEntity and a time value,
 * under the keys "a", "b" and "c".
 */
using System.Runtime.Serialization;
using Manager.Entity.Users.Troops;

namespace Manager.Entity.AllianceHelp.Obj
{
    [DataContract]
    public class AllianceHelpTroopsData
    {
        [DataMember(Name = "a")]
        public int UserId { get; set; }

        [DataMember(Name = "b")]
        public TroopsEntity Troops { get; set; }

        [DataMember(Name = "c")]
        public double TroopsTime { get; set; }
    }
}
