/*
 * Per-user help totals: how many responses the user has given, and the date that count applies to.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.AllianceHelp.User
{
    [DataContract]
    public class UserAllianceHelpData
    {
        [DataMember(Name = "a")]
        public double ResponsesGivenCountActualDate { get; set; }

        [DataMember(Name = "c")]
        public int ResponsesGivenCount { get; set; }
    }
}
