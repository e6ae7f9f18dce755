/*
 * Holds limits and prices for buying experience as four plain integer properties, with no
 * serialization attributes.
 */
namespace Manager.Entity.BuyExperience
{
    public class BuyExperienceConfig
    {
        public int MAX_EXP_COUNT { get; set; }
        public int MAX_LEVEL { get; set; }
        public int MIN_PRICE { get; set; }
        public int CRYSTAL_PRICE { get; set; }
    }
}
