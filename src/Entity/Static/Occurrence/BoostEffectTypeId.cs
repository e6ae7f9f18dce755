/*
 * What a free boost of a VIP level speeds up or lowers.
 */
namespace Manager.Entity.Static.Occurrence
{
    public enum BoostEffectTypeId
    {
        XP_CAP = 0,
        CONSTRUCIONG_SPEED = 1,
        MUTATION_COST = 2
    }
}
