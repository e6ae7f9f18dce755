/*
 * Builds the day list of the account's current adapted loyalty program and wraps each reward's
 * data with the machine counter kept for that day. The logger is created lazily on first access to
 * Log.
 */
using System;
using System.Collections.Generic;
using Manager.Entity.Loyalty;
using Manager.Model.Entity;
using log4net;
using Manager.Entity;

namespace Manager.Model.Managers.Loyality
{
    public class AdaptedLoyalityData : IAdaptedLoyalityData
    {
		private ILog log;
		protected ILog Log
		{
			get
			{
				if (log == null)
					log = LogManager.GetLogger(GetType());
				return log;
			}
		}

		public List<LoyalityProgramDay> LoyalityDays(AccountItem account)
        {
            var result = new List<LoyalityProgramDay>();
            var currentProgram = account.AdaptedLoyalityManager.CurrentLoyalityProgram;

            LoyalityProgramDay day;
            // Program entries are indexed from zero, while counter keys use i + 1, so the first
            // entry is looked up as position 1 together with its day number.
            for (int i = 0; i < currentProgram.Count; i++)
            {
                day = new LoyalityProgramDay(account);
                day.InitItem(currentProgram[i]);
                // A counter that does not exist yet is passed as 0, so a day whose machine was
                // never used starts from zero. The as-cast passes null for reward data of any
                // other type.
                foreach (var reward in day.Rewards)
                {
                    // если это автомат, то проставляем в награде время доступности автомата и вероятности 
                    reward.Data = new LoyalityMachineData(reward.Data as LoyalityAdaptedDayRewardData,
                        account.Counters.CountExists(CounterKeys.AdaptedLoyalityMachine(i + 1, day.Day))
                        ? account.Counters.Count(CounterKeys.AdaptedLoyalityMachine(i + 1, day.Day))
                        : 0, account, i + 1, day.Day);
                }
                result.Add(day);
            }
            return result;
        }
	}
}
