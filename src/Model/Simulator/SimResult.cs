/*
 * Outcome of one simulated battle as filled in by Simulator.Calculate: the winner flag, each
 * side's loss ratio and the troops each side lost.
 */
using Manager.Entity.Users.Troops;

namespace Manager.Model.Simulator
{
    public class SimResult
    {
        /// <summary>
        /// true - Attacker wins
        /// false - Defender wins
        /// null - None is a winner
        /// </summary>
        public bool? AttakerWin { get; set; }

        public double AttakerLooseCoef { get; set; }
        public double DefenderLooseCoef { get; set; }

        public Troops AttackerLosses { get; set; }
        public Troops DefenderLosses { get; set; }
    }
}
