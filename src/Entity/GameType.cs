/*
 * Integer ids for game variants, 0 to 4; the default value is TOTAL_DOMINATION.
 */
namespace Manager.Entity
{
	public enum GameType : int
	{
		TOTAL_DOMINATION = 0,
		PIRATES = 1,
		ELVES = 2,
		MILITARY = 3,
		SPARTA = 4
	}
}
