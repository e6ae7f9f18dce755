/*
 * Describes loyalty rewards: three seasons, each with a month-and-day start and a list of reward
 * days, plus fixed daily reward calendars. StaticSeasonLoyaltyProgramData finds the season for a
 * server date. It asks each season whether the date falls between that season's start and the next
 * season's start, in the cycle winter, spring, summer, then back to winter. Each check compares
 * month-day pairs through SeasonStartDateTime, with no year, so a season may run past the end of
 * the year.
 */
namespace Manager.Entity.Loyalty
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class LoyaltyProgramSeasonData
    {
        [DataMember(Name = "d")]
        public SeasonStartDateTime SeasonStartDate { get; set; }

        [DataMember(Name = "r")]
        public List<LoyalityProgramDay> SeasonRewardData { get; set; }

        /// <summary>
        /// nextSeasonStartDate is the start of the next season. The season runs from its own start, inclusive,
        /// up to that date, exclusive.
        /// </summary>
        public bool IsCurrentSeason(SeasonStartDateTime nextSeasonStartDate, DateTime serverDateTime)
        {
            int currentServerMonth = serverDateTime.Month;
            int currentServerDay = serverDateTime.Day;

            // A start before the next start means the season lies within one year, so the date
            // must pass both bounds. Otherwise the season wraps past the end of the year and one
            // bound is enough. Example: start 12/1, next 3/1, date 1/15. 12/1 is not at or before
            // 1/15, but 3/1 is after it, so the result is true. If both starts are equal, the
            // second branch holds for any date.
            if (SeasonStartDate.IsLessThan(nextSeasonStartDate.Month, nextSeasonStartDate.Day))
            {
                return SeasonStartDate.IsLessOrEqual(currentServerMonth, currentServerDay)
                    && nextSeasonStartDate.IsMoreThan(currentServerMonth, currentServerDay);
            }
            return SeasonStartDate.IsLessOrEqual(currentServerMonth, currentServerDay)
                            || nextSeasonStartDate.IsMoreThan(currentServerMonth, currentServerDay);
        }
    }


    [DataContract]
    public class SeasonStartDateTime
    {
        [DataMember(Name = "m")]
        public int Month
        {
            get; set;
        }

        [DataMember(Name = "d")]
        public int Day
        {
            get; set;
        }
        const int DAYS_PER_MONTH = 31;


        /// <summary>
        /// CompareTo only returns -1, 0 or 1, so these exact tests against -1 and 1 cover every
        /// outcome.
        /// </summary>
        internal bool IsLessThan(int month, int day)
        {
            return CompareTo(month, day) == -1;
        }

        internal bool IsLessOrEqual(int month, int day)
        {
            return CompareTo(month, day) <= 0;
        }

        internal bool IsMoreThan(int month, int day)
        {
            return CompareTo(month, day) == 1;
        }

        public int CompareTo(int month, int day)
        {
            // Packs month and day into one number. With 31 slots per month, the numbers keep
            // calendar order within a year: 2/28 gives 90 and 3/1 gives 94.
            int currentValue = Month * DAYS_PER_MONTH + Day;
            int valueCompareTo = month * DAYS_PER_MONTH + day;

            if (currentValue == valueCompareTo)
                return 0;

            if (currentValue >= valueCompareTo)
                return 1;
            return -1;
        }
    }

    [DataContract]
    public class StaticSeasonLoyaltyProgramData
    {
        [DataMember(Name = "w")]
        public LoyaltyProgramSeasonData WinterSeasonData { get; set; }

        [DataMember(Name = "p")]
        public LoyaltyProgramSeasonData SpringSeasonData { get; set; }

        [DataMember(Name = "s")]
        public LoyaltyProgramSeasonData SummerSeasonData { get; set; }

        public LoyaltyProgramSeasonData CurrentSeasonData(DateTime serverDateTime)
        {
            // The checks run in this fixed order and the first match wins. The method returns null
            // only when no season claims the date.
            if (WinterSeasonData.IsCurrentSeason(SpringSeasonData.SeasonStartDate, serverDateTime))
                return WinterSeasonData;
            if (SpringSeasonData.IsCurrentSeason(SummerSeasonData.SeasonStartDate, serverDateTime))
                return SpringSeasonData;
            if (SummerSeasonData.IsCurrentSeason(WinterSeasonData.SeasonStartDate, serverDateTime))
                return SummerSeasonData;
            return null;
        }

        public List<LoyalityProgramDay> CurrentSeasonRewardData(DateTime serverDateTime)
        {
            // Reads SeasonRewardData straight from the season found, so it relies on
            // CurrentSeasonData returning a season.
            return CurrentSeasonData(serverDateTime).SeasonRewardData;
        }
    }

    [DataContract]
    public class LoyalityProgramDay
    {
        [DataMember(Name = "d")]
        public int Day { get; set; }

        [DataMember(Name = "s")]
        public bool IsSpecialDay { get; set; }

        public LoyalityProgramDay()
        {
        }

        /// <summary>
        /// A day of the account's adapted program; InitItem fills it.
        /// </summary>
        public LoyalityProgramDay(Manager.Model.Entity.AccountItem account)
        {
            Account = account;
        }

        /// <summary>
        /// Account and Rewards have no DataMember, so the serializer neither writes nor reads them.
        /// </summary>
        public Manager.Model.Entity.AccountItem Account { get; }

        /// <summary>
        /// The rewards of an adapted program's day; null for the static calendars' days.
        /// </summary>
        public List<LoyalityDayReward> Rewards { get; private set; }

        /// <summary>
        /// Copies the adapted day's number and flag. Wraps each reward data item in a new
        /// LoyalityDayReward, and a null reward list becomes an empty Rewards list.
        /// </summary>
        public void InitItem(LoyalityAdaptedDayData item)
        {
            Day = item.Day;
            IsSpecialDay = item.IsSpecialDay;
            Rewards = (item.Rewards ?? new List<LoyalityAdaptedDayRewardData>()).ConvertAll(r => new LoyalityDayReward { Data = r });
        }
    }

	/// <summary>
	/// Day lists for the fixed calendars, keyed "n", "1" and "s". Their days come from
	/// deserialization, so Account and Rewards stay unset.
	/// </summary>
	[DataContract]
    public class StaticDailyRewardData
    {
        [DataMember(Name = "n")]
        public List<LoyalityProgramDay> NoviceProgramPrizeByDay { get; set; }

        [DataMember(Name = "1")]
        public List<LoyalityProgramDay> NoviceProgramPrizeByDay3 { get; set; }

        [DataMember(Name = "s")]
        public List<LoyalityProgramDay> SummerProgram { get; set; }
    }
}
