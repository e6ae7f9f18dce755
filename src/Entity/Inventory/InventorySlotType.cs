/*
 * Names three slot kinds, numbered 0 to 2, so ACTIVE is the default value.
 */
namespace Manager.Entity.Inventory
{
  public enum InventorySlotType
  {
    ACTIVE = 0,
    STORAGE = 1,
    TEMPORARY_STORAGE = 2,
  }
}
