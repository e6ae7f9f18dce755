/*
 * Four map states with implicit values 0 to 3 in declared order.
 */
namespace Manager.Entity.Map
{
  public enum MapStateId
  {
    Active,
    ActiveMoving,
    InactiveLocked,
    InactiveFree,
  }
}
