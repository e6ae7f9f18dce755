/*
 * Numbers map element kinds 0 to 4, with UNDEFINED as the zero default.
 */
namespace Manager.Entity.Map
{
  public enum MapElementsEnum
  {
    UNDEFINED = 0,
    USER_NOTE = 1,
    TOWER = 2,
    MINE = 3,
    ALLIANCE_CITY = 4,
  }
}
