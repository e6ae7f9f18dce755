/*
 * Classifies troop orders: Robbery and Occupation count as attacking, and those two plus Attack,
 * Intelligence and MissileStrike count as aggressive.
 */
namespace Manager.Entity.Users.Troops
{
    public class TroopsOrderIdHelper
    {
        public static bool IsAttacking(TroopsOrderId value)
        {
            return value == TroopsOrderId.Robbery || value == TroopsOrderId.Occupation;
        }
        /// <summary>
        /// Every attacking order is also aggressive.
        /// </summary>
        public static bool IsAggressive(TroopsOrderId value)
        {
            return value == TroopsOrderId.Robbery || value == TroopsOrderId.Occupation || value == TroopsOrderId.Attack || value == TroopsOrderId.Intelligence || value == TroopsOrderId.MissileStrike;
        }
    }
}
