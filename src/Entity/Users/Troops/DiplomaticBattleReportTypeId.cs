/*
 * Names diplomatic battle report kinds for clan members, numbered from 2 up to 7.
 */
namespace Manager.Entity.Users.Troops
{
    public enum DiplomaticBattleReportTypeId
    {
        ClanMemberWasRobbed = 2,
        ClanMemberWasOccupation,
        ClanMemberWasIntelligence,
        ClanMemberSuccessRobbery,
        ClanMemberSuccessOccupation,
        ClanMemberSuccessIntelligence
    }
}
