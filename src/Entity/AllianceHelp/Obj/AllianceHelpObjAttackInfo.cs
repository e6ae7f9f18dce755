/*
 * Attack details on a help request: the entity id and the troops sent, as a sequence of per-user
 * troop records.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Users.Troops;

namespace Manager.Entity.AllianceHelp.Obj
{
    [DataContract]
    public class AllianceHelpObjAttackInfo
    {
        [DataMember(Name = "i")]
        public int EntityId { get; set; }

        [DataMember(Name = "r")]
        public IEnumerable<AllianceHelpTroopsData> TroopsSent { get; set; }
    }
}
