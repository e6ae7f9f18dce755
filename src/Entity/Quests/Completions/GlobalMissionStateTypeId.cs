/*
 * Global mission states, with NONE at -1 so that IN_PROGRESS is the zero default.
 */
namespace Manager.Entity.Quests.Completions
{
  public enum GlobalMissionStateTypeId
  {
    NONE = -1, // 0xFFFFFFFF
    IN_PROGRESS = 0,
    WON = 1,
    LOST = 2,
  }
}
