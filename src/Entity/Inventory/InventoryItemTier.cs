namespace Manager.Entity.Inventory
{
  /// <summary>
  /// Tier values are sparse ids, not ordinals; tier2 minus tier1 is 4, not 1.
  /// </summary>
  public enum InventoryItemTier
  {
    tier1 = 1058, // 0x00000422
    tier2 = 1062, // 0x00000426
    tier3 = 1065, // 0x00000429
    tier4 = 1070, // 0x0000042E
  }
}
