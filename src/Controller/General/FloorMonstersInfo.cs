/*
 * Pairs a user id with that user's monster hit data for one floor; both properties are public and
 * settable.
 */
using Manager.Entity.Alliances.GeneralsTower;
using Manager.Entity;

namespace Manager.Controller.General {
  public class FloorMonstersInfo {

    public int UserId { get; set; }

    /// <summary>
    /// Hp information for all types of monsters on this floor for specified user.
    /// </summary>
    public MonsterHitInfo HitInfo { get; set; }
  }
}
