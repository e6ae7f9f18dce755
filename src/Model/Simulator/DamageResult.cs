/*
 * The damage an army deals, as Simulator.CalculateDamage works it out: the army, both sides'
 * losses and the damage.
 */
using Manager.Entity.Users.Troops;

namespace Manager.Model.Simulator
{
    public class DamageResult
    {
        public Troops AttackerTroops { get; set; }

        public Troops AttakerLosses { get; set; }

        public Troops DefenderLosses { get; set; }

        public double Damage { get; set; }
    }
}
