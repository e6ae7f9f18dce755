/*
 * Client platforms by code; Unknown is 0, and codes 9 to 11 are unassigned.
 */
namespace Manager.Entity
{
	public enum PlatformId
	{
		Unknown = 0,
		Web = 1,
		iOS = 2,
		Android = 3,
		Amazon = 4,
		BraredexPortalDesktop = 5,
		WebGL = 6,
		FbGameroom = 7,
		OkApp = 8,
		MyGames = 12,
		VkApp = 13,
		MrApp = 14
	}
}
