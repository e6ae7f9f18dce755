/*
 * The two armies of a simulated battle and the options it runs with.
 */
using Manager.Entity.Users.Troops;

namespace Manager.Model.Simulator
{
    public class SimRequest
    {
        public Troops Attacker { get; set; }

        public Troops Defender { get; set; }

        public SimulationOptions SimulationOptions { get; set; }
    }
}
