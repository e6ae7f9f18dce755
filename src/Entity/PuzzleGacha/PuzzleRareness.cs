/*
 * Five puzzle rareness levels, from Common at 1 to Legendary at 5.
 */
namespace Manager.Entity.PuzzleGacha
{
  public enum PuzzleRareness
  {
    Common = 1,
    Uncommon = 2,
    Rare = 3,
    Epic = 4,
    Legendary = 5,
  }
}
