/*
 * Lists message settings numbered 1 to 13, covering battle report losses and ignore switches for
 * report kinds. No member is 0, so the default value of this enum has no name.
 */
namespace Manager.Entity.Users.Messages
{
    public enum MessageSettingType
    {
        BattleReportOwnSectorLosses = 1,
        BattleReportTowerLosses,
        BattleReportReinforcementLosses,
        BattleReportAllianceCityLosses,
        IgnoreSuccessIntelligenceDefense,
        IgnoreSuccessTowerGuardDefense,
        IgnoreSuccessTowerIntelligenceDefense,
        IgnoreGeneralsTowerMonsterReports,
        IgnoreGeneralsMonsterReports,
        /// <summary>
        /// ReinforcementReportsMode is 10 by counting on from BattleReportOwnSectorLosses at 1.
        /// </summary>
        ReinforcementReportsMode,
        IgnoreLuckBasedEventReports,
        IgnoreWorldBossFightReports,
        IgnoreDefendedSectorMissileStrike
    }
}
