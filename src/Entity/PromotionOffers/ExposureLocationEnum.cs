/*
 * Names two exposure locations, numbered explicitly 1 and 2.
 */
namespace Manager.Entity.PromotionOffers
{
  public enum ExposureLocationEnum
  {
    POP_UP = 1,
    SPECIFIC_ICON = 2,
  }
}
