/*
 * What a moving unit does: the troop orders by their game numbers, a caravan, and a unit that goes
 * under control. A scouting order's unit is a scout.
 */
namespace Manager.Model.Entity
{
    public enum UnitType
    {
        None = -1,
        Attack = 1,
        Robbery = 2,
        Occupation = 3,
        Intelligence = 4,
        Scout = Intelligence,
        Reinforcement = 5,
        MissileStrike = 6,
        Bunker = 7,
        Return = 9,
        Control = 10,
        Caravan = 1008,
        Large_Scout = 1010
    }
}
