/*
 * States of an alliance help request, numbered 1, 5 and 9.
 */
namespace Manager.Entity.AllianceHelp
{
	public enum AllianceHelpRequestState
	{
		CREATED = 1,
		APPROVED = 5,
		COMPLETED = 9
	}
}
