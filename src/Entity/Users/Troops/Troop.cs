using Manager.Entity.Scene.Types.Info;

namespace Manager.Entity.Users.Troops
{
    /// <summary>
    /// One unit type's count of a Troops: the static data's troop info (its Id is the unit code),
    /// the unit's kind and the count.
    /// </summary>
    public class Troop
    {
        public TroopsTypeInfo Type { get; set; }

        public TroopsKindInfo Kind { get; set; }

        public int Count { get; set; }
    }
}
