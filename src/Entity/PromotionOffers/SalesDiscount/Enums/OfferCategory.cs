/*
 * Numbers sales discount offer categories explicitly from 1 to 11, so the zero default names no
 * category.
 */
namespace Manager.Entity.PromotionOffers.SalesDiscount.Enums
{
  public enum OfferCategory
  {
    TROOPS = 1,
    RESSURECTION = 2,
    BM_SKETCHES = 3,
    BM_BOOSTS = 4,
    BM_GEMS = 5,
    BM_VIP = 6,
    SKINS = 7,
    INSTANT_UPGRADE = 8,
    DEF_BUILD_AND_ROBOT = 9,
    HERO_ITEMS = 10, // 0x0000000A
    DECORS = 11, // 0x0000000B
  }
}
