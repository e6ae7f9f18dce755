/*
 * Three occupation states with implicit values 0 to 2, in declared order.
 */
namespace Manager.Entity.Occupation
{
  public enum OccupationState
  {
    STARTING,
    COLLECTION_DELAY,
    COLLECTING,
  }
}
