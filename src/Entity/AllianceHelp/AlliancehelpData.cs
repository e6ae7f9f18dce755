/*
 * Wraps a list of alliance help requests under the key "r".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceHelp
{
    [DataContract]
    public class AllianceHelpData
    {
        [DataMember(Name = "r")]
        public IList<AllianceHelpRequest> Requests { get; set; }
    }
}
