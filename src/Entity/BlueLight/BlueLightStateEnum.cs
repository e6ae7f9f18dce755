/*
 * States ACTIVE 1 and COMPLETED 2; no member is 0, the default value.
 */
namespace Manager.Entity.BlueLight
{
	public enum BlueLightStateEnum
	{
		ACTIVE = 1,
		COMPLETED = 2
	}
}
