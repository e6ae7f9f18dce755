/*
 * An entry of Enums.TradeUpdatePeriod; nothing fills that list yet.
 */
namespace Manager.Model.Entity.Trading
{
    public class TradeUpdatePeriodItem
    {
    }
}
