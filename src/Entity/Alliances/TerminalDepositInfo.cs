/*
 * Records one terminal deposit: the deposit proxy id, its date, the amount, the gold and bonus
 * gold money involved, and whether it is closed.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class TerminalDepositInfo
    {
        [DataMember(Name = "i")]
        public int DepositProxyId { get; set; }

        [DataMember(Name = "d")]
        public double Date { get; set; }

        [DataMember(Name = "v")]
        public double Amount { get; set; }

        [DataMember(Name = "g")]
        public double GoldMoney { get; set; }

        [DataMember(Name = "b")]
        public double BonusGoldMoney { get; set; }

        [DataMember(Name = "f")]
        public bool IsClosed { get; set; }
    }
}
