using Manager.Model.Entity;

namespace Manager.Entity.Loyalty
{
    /// <summary>
    /// A machine reward of an adapted loyalty day with the times the account used it that day
    /// (the day's machine counter) and where it stands in the program.
    /// </summary>
    public class LoyalityMachineData
    {
        public LoyalityMachineData(LoyalityAdaptedDayRewardData reward, int count, AccountItem account, int position, int day)
        {
            Reward = reward;
            Count = count;
            Account = account;
            Position = position;
            Day = day;
        }

        public LoyalityAdaptedDayRewardData Reward { get; }

        public int Count { get; }

        public AccountItem Account { get; }

        public int Position { get; }

        public int Day { get; }
    }
}
