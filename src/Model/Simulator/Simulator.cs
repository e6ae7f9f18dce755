/*
 * Predicts a battle by letting copies of both armies strike in turn. Each side's losses become a
 * loss ratio, and the two ratios are compared in tenths to pick a winner or a draw. A separate
 * static estimate scores one army's damage, and no state is shared between the two.
 */
using System;
using System.Linq;
using log4net;
using Manager.Entity.Users.Troops;

namespace Manager.Model.Simulator
{
    public class Simulator
    {
        protected static ILog Log { get; } = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region Calculate
        /// <summary>
        /// Uses SimulationSettings.DefaultOptions.
        /// </summary>
        public static SimResult Calculate(Troops attaker, Troops defender) =>
            Calculate(new SimRequest
            {
                Attacker = attaker,
                Defender = defender,
                SimulationOptions = SimulationSettings.DefaultOptions
            });

        public static SimResult Calculate(SimRequest request)
        {
            // Strikes run on these copies, and the checks that follow them read the copies.
            Troops attaker = request.Attacker.Copy(), defender = request.Defender.Copy();
            var options = request.SimulationOptions;

            Troops attakerLosses, defenderLosses;
            attaker.CalculateDamage(out defenderLosses, defender, false);

            double attakerLooseCoef;

            // If the defender takes no losses, the battle ends at once with no winner, no losses
            // and ratios of 0 for the attacker and 1 for the defender.
            if(defenderLosses.IsEmpty())
            {
                return new SimResult
                {
                    AttakerWin = null,
                    AttackerLosses = Troops.Empty,
                    DefenderLosses = Troops.Empty,
                    AttakerLooseCoef = 0,
                    DefenderLooseCoef = 1
                };
            }

            // The defender strikes back second with a factor of 1 minus BattleLuck, so a luck of
            // 0.2 gives 0.8.
            defender.CalculateDamage(out attakerLosses, attaker, true, 1 - options.BattleLuck);

            double defenderLooseCoef;
            if(attaker.IsEmpty())
            {
                attakerLooseCoef = 1;
                if(!defender.IsEmpty())
                    defenderLooseCoef = defenderLosses.Sum(p => p.Value) / (double)request.Defender.Sum(p => p.Value);
                else
                    defenderLooseCoef = 1;
            }
            else if(defender.IsEmpty())
            {
                // When the defender copy is empty, the totals come from the request's armies
                // instead of the copies.
                attakerLooseCoef = attakerLosses.Sum(p => p.Value) / (double)request.Attacker.Sum(p => p.Value);
                defenderLooseCoef = defenderLosses.Sum(p => p.Value) / (double)request.Defender.Sum(p => p.Value);
            }
            else
            {
                attakerLooseCoef = attakerLosses.Sum(p => p.Value) / (double)attaker.Sum(p => p.Value);
                defenderLooseCoef = defenderLosses.Sum(p => p.Value) / (double)defender.Sum(p => p.Value);
            }

            // Tenths decide the winner: 0.35 against 0.52 floor to 3 and 5, so the attacker wins
            // with the lower ratio; 0.31 against 0.38 both floor to 3, which is a draw (null).
            bool? attakerWin = attaker.IsEmpty()
                ? default(bool?)
                : defender.IsEmpty()
                    ? true
                    : ((int)Math.Floor(attakerLooseCoef * 10) != (int)Math.Floor(defenderLooseCoef * 10)
                        ? attakerLooseCoef < defenderLooseCoef
                        : default(bool?));

            var result = new SimResult
            {
                AttakerWin = attakerWin,
                AttackerLosses = attakerLosses,
                DefenderLosses = defenderLosses,
                AttakerLooseCoef = attakerLooseCoef,
                DefenderLooseCoef = defenderLooseCoef
            };

            return result;
        }
        #endregion

        public static DamageResult CalculateDamage(Troops troops)
        {
            // The army strikes one fixed defender entry, key 51 with 1000000 units, and the
            // attacker's losses stay empty.
            Troops attaker = troops.Copy(), defender = new Troops(null) { { 51, 1000000 } };

            Troops attakerLosses = Troops.Empty, defenderLosses;
            attaker.CalculateDamage(out defenderLosses, defender, false);

            // Damage sums, per entry, Attack(0) cut to an int, doubled and multiplied by the
            // count, then adds 625: Attack 10.7 with 100 units gives 10*2*100+625 = 2625.
            return new DamageResult
            {
                AttackerTroops = troops,
                AttakerLosses = attakerLosses,
                DefenderLosses = defenderLosses,
                Damage = troops.Sum(x => ((double)(int)x.Key.Attack(0) * 2) * x.Value) + 25 * 25
            };
        }
    }
}
