/*
 * Two mentor types with implicit values: CLEVER is 0 and STUPID is 1.
 */
namespace Manager.Entity.Mentor
{
  public enum MentorTypeId
  {
    CLEVER,
    STUPID,
  }
}
