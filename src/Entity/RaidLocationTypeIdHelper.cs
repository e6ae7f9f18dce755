/*
 * Sorts raw raid-location type ids into fixed inclusive ranges, and maps a special-units event
 * level to a type id; every member is static and keeps no state.
 */
using Manager.Entity.Location;

namespace Manager.Entity
{
	public class RaidLocationTypeIdHelper
	{
		public static bool IsAlienAttacking(int value)
		{
			return value >= 200 && value <= 211;
		}

		public static bool IsAlienDefensive(int value)
		{
			return value >= 220 && value <= 231;
		}

		public static bool IsPredatorAttacking(int value)
		{
			return value >= 240 && value <= 251;
		}

		public static bool IsPredatorDefensive(int value)
		{
			return value >= 260 && value <= 271;
		}

		/// <summary>
		/// Covers 700 to 705, which the two switches below split into even ids for attack and odd
		/// ids for defense.
		/// </summary>
		public static bool IsSpecialUnitsEvent(int value)
		{
			return value >= 700 && value <= 705;
		}

		public static bool IsSpecialUnitsEventAttacking(int value)
		{
			switch (value)
			{
				case 700:
				case 702:
				case 704:
					return true;

				default:
					return false;
			}
		}

		public static bool IsSpecialUnitsEventDefensive(int value)
		{
			switch (value)
			{
				case 701:
				case 703:
				case 705:
					return true;

				default:
					return false;
			}
		}

		public static bool IsAvp(int value)
		{
			return IsAlienAttacking(value) || IsAlienDefensive(value) || IsPredatorAttacking(value) ||
				IsPredatorDefensive(value);
		}

		/// <summary>
		/// Levels repeat every three. For example, level 5 gives (5-1)%3 = 1, so the result is the
		/// base plus 2, while levels 1, 4 and 7 give the base itself. C# % keeps the sign, so level
		/// 0 gives the base minus 2.
		/// </summary>
		public static int TypeBySpecialUnitsLocationLevel(int level, bool isDefense)
		{
			var baseType = isDefense ? (int) RaidLocationTypeId.SpecialUnitsEventDefensive1 :
				(int) RaidLocationTypeId.SpecialUnitsEventAttacking1;

			var levelInCycle = (level - 1) % 3;

			return levelInCycle * 2 + baseType;
		}
	}
}
