/*
 * Resource details on a help request, as three separate Resources values: requested, unconfirmed
 * and confirmed.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceHelp.Obj
{
    [DataContract]
    public class AllianceHelpObjResourcesInfo
    {
        [DataMember(Name = "r")]
        public Resources ResourcesRequested { get; set; }

        [DataMember(Name = "u")]
        public Resources ResourcesUnconfirmed { get; set; }

        [DataMember(Name = "c")]
        public Resources ResourcesConfirmed { get; set; }
    }
}
