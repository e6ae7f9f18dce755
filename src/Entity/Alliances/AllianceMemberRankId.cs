/*
 * Alliance member ranks as spaced codes, lowest for LEADER, with INVITED set far apart at 1000.
 */
namespace Manager.Entity.Alliances
{
	/// <summary>
	///     Alliance member rank
	/// </summary>
	public enum AllianceMemberRankId
	{
		LEADER = 10,
		DEPUTY = 20,
		PROCURATOR = 30,
		ELITE = 40,
		DIPLOMAT = 45,
		ATTACKER = 50,
		INTELLIGENCE = 55,
		DEFENDER = 60,
		STAFF = 70,
		RECRUIT = 80,
		TRAINEE = 90,
		INVITED = 1000
	}
}
