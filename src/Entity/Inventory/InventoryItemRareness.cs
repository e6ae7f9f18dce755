/*
 * Ranks item rareness from COMMON at 0 to EPIC at 3, with ALL_RARENESS at -1.
 */
namespace Manager.Entity.Inventory
{
  public enum InventoryItemRareness
  {
    ALL_RARENESS = -1, // 0xFFFFFFFF
    COMMON = 0,
    UNCOMMON = 1,
    RARE = 2,
    EPIC = 3,
  }
}
