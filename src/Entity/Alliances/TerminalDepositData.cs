/*
 * Carries a sequence of terminal deposits; the property has no DataMember, so data contract
 * serialization leaves it out.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class TerminalDepositData
    {
        public IEnumerable<TerminalDepositInfo> DepositInfo { get; set; }
    }
}
