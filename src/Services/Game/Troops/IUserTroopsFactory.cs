/*
 * The troops of the accounts' units.
 */
using Manager.Entity.Units;

namespace Manager.Services.Game.Troops
{
    public interface IUserTroopsFactory
    {
        /// <summary>
        /// Whether the troops of the unit are over the limits that an attack on its sector resets.
        /// </summary>
        bool GetLimits(Unit unit);
    }
}
