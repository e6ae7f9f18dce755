/*
 * Holds one floor's display values. The setters are internal, so only code in this assembly fills
 * them, and other code can only read them.
 */
using Manager.Entity;

namespace Manager.Controller.General {
  /// <summary>
  /// Aggregated information for UI.
  /// </summary>
  public class FloorViewData {

    /// <summary>
    /// Identifies which tower floor this entry describes; nothing here checks its range.
    /// </summary>
    public int FloorIndex {get; internal set; }

    /// <summary>
    /// Is this floor must have general with 'gold' rarity or not.
    /// </summary>
    public bool IsGoldLevel {get; internal set; }

    /// <summary>
    /// Is this floor contains information we should display to user with additional styling.
    /// </summary>
    public bool IsMilestone {get; internal set; }

    /// <summary>
    /// Gets rarity which user must have at least one general with for battle.
    /// </summary>
    public int MinRequiredGeneralRarity {get; internal set; }
  }
}
