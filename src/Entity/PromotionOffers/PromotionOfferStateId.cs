/*
 * Offer states with gaps: NEW is 0, then 5, 6, 8 and 9.
 */
namespace Manager.Entity.PromotionOffers
{
  public enum PromotionOfferStateId
  {
    NEW = 0,
    IS_READ = 5,
    CLICKED_BUY = 6,
    CLOSED = 8,
    BOUGHT = 9,
  }
}
