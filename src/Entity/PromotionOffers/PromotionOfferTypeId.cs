/*
 * Numbers promotion offer types 1 to 11 in sequence, while HARD_CURRENCY_PACK stands apart at
 * 3000.
 */
namespace Manager.Entity.PromotionOffers
{
  public enum PromotionOfferTypeId
  {
    TRIGGER = 1,
    BANK_PACKAGES = 2,
    AGGRESSIVE_DISCOUNT = 3,
    SPECIAL_SALES = 4,
    RETENTION_PACK = 5,
    SEASON_OFFER = 6,
    FREE_GIFT = 7,
    SALES_DISCOUNT = 8,
    PVP_LOSSES_OFFER = 9,
    ROLLING_PACK = 10, // 0x0000000A
    HARD_CURRENCY = 11, // 0x0000000B
    HARD_CURRENCY_PACK = 3000, // 0x00000BB8
  }
}
