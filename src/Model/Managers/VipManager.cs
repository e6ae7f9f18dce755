/*
 * Reads parameters of the account's current VIP level through GetUserVipParam, which applies a
 * selector delegate to that level's info. Mining rates for the three resources are combined into
 * one Resources value, and free boosts are counted over a fixed set of boost effects.
 */
using System;
using Manager.Model.Entity;
using Manager.Entity;
using Manager.Entity.Static.Occurrence;

namespace Manager.Model.Managers
{
    public class VipManager
    {
        public static Resources GetMiningAcc(AccountItem account)
        {
            return new Resources().
                Set(Resources.CREDITS, GetCreditsAcc(account)).
                Set(Resources.URANIUM, GetUraniumAcc(account)).
                Set(Resources.TITANITE, GetTitaniteAcc(account));

        }

        public delegate double GetUserVipParamDelegate(Manager.Entity.Static.Vip.VipLevelInfo info);


        private static double GetCreditsAcc(AccountItem account)
        {
            return GetUserVipParam(account, a => a.CreditMine);
        }

        private static double GetUraniumAcc(AccountItem account)
        {
            return GetUserVipParam(account, a => a.UraniumMine);
        }

        private static double GetTitaniteAcc(AccountItem account)
        {
            return GetUserVipParam(account, a => a.TitaniteMine);
        }

        public static double GetRobberyBonus(AccountItem account)
        {
            return GetUserVipParam(account, a => a.Robbery);
        }

        /// <summary>
        /// Adds the Count of the level's boost entry for each of the three listed effects. For
        /// example, counts of 1, 2 and 0 give 3. Each count passes through the double-returning
        /// delegate and is truncated back to int.
        /// </summary>
        public static int GetFreeBoostBonus(AccountItem account)
        {
            BoostEffectTypeId[] freeBoosts = { BoostEffectTypeId.XP_CAP, BoostEffectTypeId.CONSTRUCIONG_SPEED, BoostEffectTypeId.MUTATION_COST };
            int freeBoostCount = 0;
            foreach (var freeBoost in freeBoosts)
            {
                freeBoostCount += (int)GetUserVipParam(account, a => a.BoostsArr.Find(b => b.TypeInfo.BoostEffectTypeId == freeBoost).Count);
            }
            return freeBoostCount;
        }

        public static double GetUserVipParam(AccountItem account, GetUserVipParamDelegate convertMeth)
        {
            return convertMeth(account.VipData.CurrentLevelInfo);
        }
    }
}
