/*
 * Three log sources with implicit values; OTHER is 0 and the default.
 */
namespace Manager.Entity.PromotionOffers.SalesDiscount.Enums
{
  public enum LogSourceActionId
  {
    OTHER,
    BLACK_MARKET,
    LIVE_OPS,
  }
}
