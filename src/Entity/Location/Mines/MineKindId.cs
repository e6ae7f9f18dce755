/*
 * Six mine kinds with implicit values 0 to 5, so reordering members changes their numbers.
 */
namespace Manager.Entity.Location.Mines
{
  public enum MineKindId
  {
    URANIUM,
    TITANITE,
    MONEY,
    GOLD_MONEY,
    ARTIFACT,
    BIOCHIPS,
  }
}
