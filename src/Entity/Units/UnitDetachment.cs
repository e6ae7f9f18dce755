using Manager.Entity.Users.Troops;

namespace Manager.Entity.Units
{
    /// <summary>
    /// The troops a unit carries as an occupation needs them: its infantry (Peasants) and all its
    /// other troops (Archer).
    /// </summary>
    public class UnitDetachment
    {
        public UnitDetachment(Troops troops)
        {
            Peasants = troops?.Pehotinec ?? 0;
            Archer = (troops?.Count() ?? 0) - Peasants;
        }

        public int Peasants { get; }

        public int Archer { get; }
    }
}
