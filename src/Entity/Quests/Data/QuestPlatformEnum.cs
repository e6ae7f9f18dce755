/*
 * Platforms as bits: Web 1, IOS 2, Android 4; Mobile 6 is IOS plus Android, and All 7 is all
 * three.
 */
namespace Manager.Entity.Quests.Data
{
  public enum QuestPlatformEnum
  {
    None = 0,
    Web = 1,
    IOS = 2,
    Android = 4,
    Mobile = 6,
    All = 7,
  }
}
