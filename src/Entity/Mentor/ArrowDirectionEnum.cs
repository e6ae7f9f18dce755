/*
 * Five arrow directions with implicit values 0 to 4; top_direction is the default.
 */
namespace Manager.Entity.Mentor
{
  public enum ArrowDirectionEnum
  {
    top_direction,
    bottom_direction,
    left_direction,
    right_direction,
    right_diagonal_direction,
  }
}
