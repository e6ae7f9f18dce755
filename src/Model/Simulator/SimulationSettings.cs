/*
 * The options a battle is simulated with when the caller gives none: no battle luck.
 */
namespace Manager.Model.Simulator
{
    public static class SimulationSettings
    {
        public static SimulationOptions DefaultOptions => new SimulationOptions();
    }
}
