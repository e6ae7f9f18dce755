/*
 * Carries the parameters for activating a black market item on a list of accounts, with defaults
 * set in the constructor.
 */
using System.Collections.Generic;
using Manager.Entity.BlackMarket;
using Manager.Model.Entity;

namespace Manager.Model.Senders
{
    public class BlackMarketActivateItemCommandSender
    {
        public BlackMarketItemsNode Item { get; set; }

        public bool ActivateAll { get; set; }

        public bool? AutoRenew { get; set; }

        public int Count { get; set; }

        public bool Async { get; set; }

        public bool SendNotifications { get; set; }

        public List<AccountItem> Accounts { get; set; }

        /// <summary>
        /// Defaults are one item, asynchronous, not all, and AutoRenew false rather than null;
        /// SendNotifications stays false and Accounts stays null.
        /// </summary>
        public BlackMarketActivateItemCommandSender()
        {
            ActivateAll = false;
            AutoRenew = false;
            Count = 1;
            Async = true;
        }
    }
}
