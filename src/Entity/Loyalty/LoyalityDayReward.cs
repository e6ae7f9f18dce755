namespace Manager.Entity.Loyalty
{
    /// <summary>
    /// A reward of a loyalty program day; Data is the reward's data, or what wraps it.
    /// </summary>
    public class LoyalityDayReward
    {
        public object Data { get; set; }
    }
}
