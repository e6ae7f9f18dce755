/*
 * Alliance languages; NONE is 0, so it is the default value.
 */
namespace Manager.Entity.Alliances
{
	public enum AllianceLanguage
	{
		NONE = 0,
		ENGLISH = 1,
		RUSSIAN = 2,
		GERMAN = 3,
		FRENCH = 4,
		SPANISH = 5,
		ITALIAN = 6,
		TURKISH = 7,
		PORTUGUESE = 8
	}
}
