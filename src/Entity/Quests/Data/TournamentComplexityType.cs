/*
 * Tournament complexity from NONE at 0 to HIGH at 3.
 */
namespace Manager.Entity.Quests.Data
{
  public enum TournamentComplexityType
  {
    NONE = 0,
    LOW = 1,
    MID = 2,
    HIGH = 3,
  }
}
