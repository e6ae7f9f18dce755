namespace Manager.Entity
{
    /// <summary>
    /// The keys of the user's counters.
    /// </summary>
    public static class CounterKeys
    {
        /// <summary>
        /// The uses of the machine of an adapted loyalty program's entry (position from 1) and day.
        /// </summary>
        public static string AdaptedLoyalityMachine(int position, int day)
        {
            return "alm" + position + "_" + day;
        }
    }
}
