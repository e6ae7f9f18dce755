/*
 * Item type and count to buy; only this assembly can set them.
 */

namespace Manager.Model.Senders
{
    public class BlackMarketBuyItemCommandSender
    {
        public int TypeId { internal set; get; }
        public int Count { internal set; get; }
    }
}
