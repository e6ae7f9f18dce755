/*
 * The options of a simulated battle: the battle luck (0 to 1) weakens the defender's strike back.
 */
namespace Manager.Model.Simulator
{
    public class SimulationOptions
    {
        public double BattleLuck { get; set; }
    }
}
