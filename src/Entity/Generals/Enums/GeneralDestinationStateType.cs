/*
 * General destination states; NONE is -1, and 0 has no name.
 */
namespace Manager.Entity.Generals.Enums
{
	public enum GeneralDestinationStateType
	{
		NONE = -1,
		ON_TARGET = 1,
		MOVING_FORWARD = 2,
		MOVING_BACK = 3,
		ACTIVATED_IN_SECTOR = 4
	}
}
