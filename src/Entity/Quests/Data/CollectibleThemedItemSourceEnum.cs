/*
 * Two item sources with fixed values 8 and 9; no lower values are named.
 */
namespace Manager.Entity.Quests.Data
{
  public enum CollectibleThemedItemSourceEnum
  {
    SECTOR = 8,
    MAP = 9,
  }
}
