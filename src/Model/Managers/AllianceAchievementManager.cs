/*
 * Totals alliance achievement bonuses for an account at the current server time. Each public
 * method picks one bonus value through a lambda and passes it to SumBonus. SumBonus walks every
 * stored achievement response, its levels and their bonus entries, and adds up only the entries
 * that are active at that time.
 */
using System;
using Manager.Entity.AllianceCity;
using Manager.Entity.Alliances;
using Manager.Entity.Game;
using Manager.Helpers;
using Manager.Model.Entity;
using Manager.Model.Networks.Messages.Response;
namespace Manager.Model.Managers
{
    public class AllianceAchievementManager
    {
        /// <summary>
        /// Each active entry's antigen value is converted to double before it is added, so two
        /// active entries of 5 and 10 give 15.
        /// </summary>
        public static double GetAntigenBonus(AccountItem account)
        {
            return AllianceAchievementManager.SumBonus(account, (AlianceAchievementBonusInfo a) => a.GetBonusAntigen());
        }

        public static double GetAttackBonus(AccountItem account)
        {
            return AllianceAchievementManager.SumBonus(account, (AlianceAchievementBonusInfo a) => a.GetBonusAttack());
        }

        public static double GetDefenseBonus(AccountItem account)
        {
            return AllianceAchievementManager.SumBonus(account, (AlianceAchievementBonusInfo a) => a.GetBonusDefense());
        }

        /// <summary>
        /// Returns 0 when the account has no responses, no levels or no active bonuses. Values are
        /// added without rounding.
        /// </summary>
        private static double SumBonus(AccountItem account, AllianceAchievementManager.SummaryDelegate summaryDelegate)
        {
            double num = 0;
            // The time comes from the account's server rather than the local clock, so activity is
            // judged on the game's own time.
            double date = ServerTime.ServerNow.ToUnixTime();
            foreach (GetAllianceAchievementLevelNetworkResponse response in account.GetAllianceAchievemetLevelResponse())
            {
                foreach (AllianceAchievementLevelInfo info in response.Levels)
                {
                    foreach (AlianceAchievementBonusInfo levelInfo in info.BonusInfos)
                    {
                        // Entries for which IsActive returns false add nothing to the total.
                        if (levelInfo.IsActive(date))
                        {
                            num += summaryDelegate(levelInfo);
                        }
                    }
                }
            }
            return num;
        }
        public AllianceAchievementManager()
        {
        }
        /// <summary>
        /// Lets the three public methods share one traversal and differ only in which bonus value
        /// they read.
        /// </summary>
        private delegate double SummaryDelegate(AlianceAchievementBonusInfo levelInfo);
    }
    public class AllianceCityManager
    {
        public static double GetResourceConsumptionBonus(AccountItem account)
        {
            double result = 0;
            return Math.Round(result, 2);
        }

        public static EffectiveTechnologyLevelHistoryItem FindItem(AccountItem account, double date)
        {
            return null;
        }

        public static double GetConsumptionBonus(AccountItem account, EffectiveTechnologyLevelHistoryItem item)
        {
            return 0;
        }
        public AllianceCityManager()
        {
        }
    }
    public class BuffDebuffCalculate
    {
        public BuffDebuffCalculate()
        {
        }
    }
}
