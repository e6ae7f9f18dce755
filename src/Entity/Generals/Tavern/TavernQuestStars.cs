/*
 * Maps quest star counts one to seven onto values 1 to 7.
 */
namespace Manager.Entity.Generals.Tavern
{
  public enum TavernQuestStars
  {
    ONE_STAR = 1,
    TWO_STAR = 2,
    TREE_STAR = 3,
    FOUR_STAR = 4,
    FIVE_STAR = 5,
    SIX_STAR = 6,
    SEVEN_STAR = 7,
  }
}
