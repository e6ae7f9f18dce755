/*
 * A crystal cash-back record: its id, the global event id it belongs to, and the resources spent.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.CashBack
{
    [DataContract]
    public class UserCrystalCashBack
    {
        [DataMember(Name = "i")]
        public int Id { get; set; }

        [DataMember(Name = "g")]
        public int GlobalEventId { get; set; }

        [DataMember(Name = "s")]
        public Resources SpendResources { get; set; }
    }
}
