/*
 * Groups boost purchases for several accounts: each item pairs one account with the list of boost
 * types to buy for it.
 */
using System.Collections.Generic;
using Manager.Entity.Acceleration.Types;
using Manager.Model.Entity;

namespace Manager.Model.Senders
{
    public class BuyBoostGroupCommandSender
    {
        public List<BuyBoostGroupCommandSenderItem> Items { get; set; }

        public class BuyBoostGroupCommandSenderItem
        {
            public AccountItem Account { get; set; }
            public List<BoostTypeId> BoostsTypeIds { get; set; }
        }
    }
}
