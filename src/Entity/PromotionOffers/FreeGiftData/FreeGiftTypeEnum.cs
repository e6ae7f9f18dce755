/*
 * Names three free gift types, numbered explicitly 1 to 3.
 */
namespace Manager.Entity.PromotionOffers.FreeGiftData
{
  public enum FreeGiftTypeEnum
  {
    REGULAR = 1,
    PRIORITY = 2,
    LIVE_OPS = 3,
  }
}
