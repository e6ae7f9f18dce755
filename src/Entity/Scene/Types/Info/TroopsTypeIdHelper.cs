/*
 * Classifies troop type ids and converts a unit between the regular, gold, mutant and red variants
 * of its family. Most checks are static tests of a raw id against fixed values or ranges;
 * IsSpecialUnitEvent instead reads the loaded static data. The four conversions share static
 * dictionaries that InitIfNeeded fills once, on the first To* call, by calling Add once per
 * family. The three list properties belong to each instance and are built on first read.
 */
using System;
using System.Collections.Generic;
using Manager.Entity.Scene.Types.Info.Troops;
using System.Linq;

namespace Manager.Entity.Scene.Types.Info
{
	public class TroopsTypeIdHelper
	{
		/// <summary>
		/// Each map sends every variant of a family to that family's target variant, the target
		/// itself included.
		/// </summary>
		private static Dictionary<TroopsTypeId, TroopsTypeId> ToRegularMap;

		private static Dictionary<TroopsTypeId, TroopsTypeId> ToGoldMap;

		private static Dictionary<TroopsTypeId, TroopsTypeId> ToMutantMap;

		private static Dictionary<TroopsTypeId, TroopsTypeId> ToRedMap;

		private List<int> _strategyTroopsIds;

		private List<TroopsTypeId> _reconUnits;

		private List<TroopsTypeId> _strategyUnits;

		/// <summary>
		/// Built on first read and reused after that, so changes made to the list persist on this
		/// instance. Every id here passes IsStrategyUnit, which also accepts 10401, 10402 and the
		/// AvP and anniversary ids.
		/// </summary>
		public List<int> STRATEGY_TROOPS_IDS
		{
			get
			{
				if (_strategyTroopsIds == null) _strategyTroopsIds = new List<int> { 91, 92, 93, 94, 95, 96, 97, 98, 9005, 9050, 9051 };
				return _strategyTroopsIds;
			}
		}

		/// <summary>
		/// Accepts 91–98, 9005, 10401 and 10402 directly, and otherwise defers to the three event
		/// checks; 9081, for example, passes through IsAvpStrategy.
		/// </summary>
		public static bool IsStrategyUnit(int value)
		{
			if ((value >= 91 && value <= 98) ||
			    value == 9005 ||
			    value == 10401 ||
                value == 10402 ||
                IsChristmasStrategy(value) ||
                IsAvpStrategy(value) ||
                IsAnniversaryStrategy(value)) return true;

			return false;
		}

        public static bool IsChristmasStrategy(int type) { return type == 9050 || type == 9051; }
        public static bool IsAnniversaryStrategy(int type) { return type == 10300 || type == 10301; }

		/// <summary>
		/// Ten types, created on first read like STRATEGY_TROOPS_IDS.
		/// </summary>
		public List<TroopsTypeId> ReconUnits
		{
			get
			{
				if (_reconUnits == null) _reconUnits = new List<TroopsTypeId>
				{
					TroopsTypeId.AirUnit1Mutant,
					TroopsTypeId.AirUnit1Gold,
					TroopsTypeId.AirUnit1,
					TroopsTypeId.IncubatorUnit1,
					TroopsTypeId.IncubatorUnit1Gold,
					TroopsTypeId.IncubatorUnit1Mutant,
					TroopsTypeId.IncubatorUnit3,
					TroopsTypeId.IncubatorUnit3Gold,
					TroopsTypeId.IncubatorUnit3Mutant,
                    TroopsTypeId.AvpRecon
				};
				return _reconUnits;
			}
		}

		public List<TroopsTypeId> StrategyUnits
		{
			get
			{
				if (_strategyUnits == null) _strategyUnits = new List<TroopsTypeId>
				{
					TroopsTypeId.StrategyUnit1,
					TroopsTypeId.StrategyUnit2,
					TroopsTypeId.StrategyUnit3,
					TroopsTypeId.StrategyUnit4,
					TroopsTypeId.StrategyUnit5,
					TroopsTypeId.StrategyUnit6,
					TroopsTypeId.StrategyUnit7,
					TroopsTypeId.StrategyUnit8,
					TroopsTypeId.StrategyUnit9,
					TroopsTypeId.StrategyUnit10,
					TroopsTypeId.StrategyUnit11
				};
				return _strategyUnits;
			}
		}

		/// <summary>
		/// True only for the mutant types listed; regular and gold variants fall through to false.
		/// </summary>
		public static bool IsMutantUnitByType(TroopsTypeId value)
		{
			switch (value)
			{
				case TroopsTypeId.IncubatorUnit1Mutant:
				case TroopsTypeId.InfantryUnit1Mutant:
				case TroopsTypeId.InfantryUnit2Mutant:
				case TroopsTypeId.InfantryUnit3Mutant:
				case TroopsTypeId.InfantryUnit4Mutant:
				case TroopsTypeId.ArmoredUnit1Mutant:
				case TroopsTypeId.ArmoredUnit2Mutant:
				case TroopsTypeId.ArmoredUnit3Mutant:
				case TroopsTypeId.ArmoredUnit4Mutant:
				case TroopsTypeId.ArtilleryUnit1Mutant:
				case TroopsTypeId.ArtilleryUnit2Mutant:
				case TroopsTypeId.ArtilleryUnit3Mutant:
				case TroopsTypeId.ArtilleryUnit4Mutant:
				case TroopsTypeId.AirUnit1Mutant:
				case TroopsTypeId.AirUnit2Mutant:
				case TroopsTypeId.AirUnit3Mutant:
				case TroopsTypeId.AirUnit4Mutant:
				case TroopsTypeId.SpecialForcesInfantryUnit1Mutant:
				case TroopsTypeId.SpecialForcesInfantryUnit2Mutant:
				case TroopsTypeId.SpecialForcesInfantryUnit3Mutant:
				case TroopsTypeId.SpecialForcesInfantryUnit4Mutant:
				case TroopsTypeId.IncubatorUnit2Mutant:
				case TroopsTypeId.IncubatorUnit3Mutant:
					return true;
			}
			return false;
		}

		/// <summary>
		/// Five robot ids have a building id; any other input gives -1.
		/// </summary>
		public static int RobotToBuildingId(int value)
		{
			switch (value)
			{
				case 34:
					return 506;
				case 35:
					return 507;
				case 36:
					return 508;
				case 90:
					return 512;
				case 89:
					return 511;
			}
			return -1;
		}

		/// <summary>
		/// Eight ids, the same set that GetBaseTypeByRedUnitType translates.
		/// </summary>
		public static bool IsRedUnitByType(int value)
		{
			if (value >= 9018 && value <= 9023 || value >= 9500 && value <= 9501)
				return true;
			return false;
		}

		/// <summary>
		/// IsMorganaFutureUnit accepts the upper half of this range, 10005–10008.
		/// </summary>
		public static bool IsSimpleFutureUnit(int value)
		{
			return value >= 10001 && value <= 10008;
		}

        /// <summary>
        /// None of these six ids lies in 10001–10008, so an id passes at most one of the two future
        /// tests.
        /// </summary>
        public static bool IsFutureStrategyUnit(int value)
        {
            return  value == 10029 ||
                    value == 10030 ||
                    value == 10409 ||
                    value == 10410 ||
                    value == 10490 ||
                    value == 10491;
        }

		public static bool IsFutureUnit(int value)
		{
            return IsSimpleFutureUnit(value) || IsFutureStrategyUnit(value);
		}

        /// <summary>
        /// Reads StaticDataManager.Data on every call, so the answer follows whatever event data is
        /// loaded; with none loaded the result is false.
        /// </summary>
        public static bool IsSpecialUnitEvent(int typeId) {
            if (StaticDataManager.Data.SpecialUnitsEventData == null) return false;

            // True when IndexOf finds typeId in any pool entry.
            return StaticDataManager.Data.SpecialUnitsEventData.SpecialUnitsPool.Any(a => a.IndexOf(typeId) != -1);
        }

		public static bool IsMorganaFutureUnit(int value)
		{
			return value >= 10005 && value <= 10008;
		}

		/// <summary>
		/// Maps the four tower variants to their plain future types; any other value comes back
		/// unchanged.
		/// </summary>
		public static TroopsTypeId FromFutureMorgana(TroopsTypeId value)
		{
			switch (value)
			{
				case TroopsTypeId.FutureTowerInfantryUnit:
					return TroopsTypeId.FutureInfantryUnit;
				case TroopsTypeId.FutureTowerAirUnit:
					return TroopsTypeId.FutureAirUnit;
				case TroopsTypeId.FutureTowerArmoredUnit:
					return TroopsTypeId.FutureArmoredUnit;
				case TroopsTypeId.FutureTowerArtilleryUnit:
					return TroopsTypeId.FutureArtilleryUnit;
				default:
					return value;
			}
		}

		/// <summary>
		/// Integer overload with its own fixed list of 23 ids, kept apart from the enum switch
		/// above.
		/// </summary>
		public static bool IsMutantUnitByType(int value)
		{
			switch (value)
			{
				case 61:
				case 64:
				case 65:
				case 66:
				case 67:
				case 68:
				case 69:
				case 70:
				case 71:
				case 72:
				case 73:
				case 74:
				case 75:
				case 76:
				case 77:
				case 78:
				case 79:
				case 84:
				case 85:
				case 86:
				case 87:
				case 99:
				case 9002:
					return true;
			}
			return false;
		}

		/// <summary>
		/// Covers the whole 9060–9082 block, so ids outside the alien and predator sets, such as
		/// 9079, still count.
		/// </summary>
		public static bool IsAvp(int value)
		{
			return value >= 9060 && value <= 9082;
		}

		/// <summary>
		/// 9082 also passes IsAvpPredator, so one id can count as both.
		/// </summary>
		public static bool IsAvpAlien(int value)
		{
			return value >= 9060 && value <= 9064 || value == 9080 || value == 9082;
		}

		public static bool IsAvpPredator(int value)
		{
			return value >= 9070 && value <= 9074 || value == 9081 || value == 9082;
		}

		/// <summary>
		/// Translates each red id to a base id: 9020 gives 9, 9500 gives 4, and any id that
		/// IsRedUnitByType rejects gives -1.
		/// </summary>
		public static int GetBaseTypeByRedUnitType(int value)
		{
			switch (value)
			{
				case 9018:
					return 7;
				case 9019:
					return 6;
				case 9020:
					return 9;
				case 9021:
					return 12;
				case 9022:
					return 14;
				case 9023:
					return 16;
				case 9500:
					return 4;
				case 9501:
					return 3;
			}
			return -1;
		}

		/// <summary>
		/// Eight families have a red variant; InfantryUnit3Gold, for example, gives RedUnit8.
		/// </summary>
		public static int ToRed(TroopsTypeId value)
		{
			InitIfNeeded();

			// Gives -1 for types that have no red variant.
			if (!ToRedMap.ContainsKey(value))
				return -1;

			return (int)ToRedMap[value];
		}

		/// <summary>
		/// ArmoredUnit1Mutant gives ArmoredUnit1Gold; an unregistered type gives -1.
		/// </summary>
		public static int ToGold(TroopsTypeId value)
		{
			InitIfNeeded();

			if (!ToGoldMap.ContainsKey(value))
				return -1;

			return (int)ToGoldMap[value];
		}

		/// <summary>
		/// An unregistered type returns its own id rather than -1; RedUnit8 gives InfantryUnit3.
		/// </summary>
		public static int ToRegular(TroopsTypeId value)
		{
			InitIfNeeded();

			if (!ToRegularMap.ContainsKey(value))
				return (int)value;

			return (int)ToRegularMap[value];
		}

		/// <summary>
		/// IncubatorUnit4 and the EarlyIncubator families are added without a mutant, so they give
		/// -1 here.
		/// </summary>
		public static int ToMutant(TroopsTypeId value)
		{
			InitIfNeeded();

			if (!ToMutantMap.ContainsKey(value))
				return -1;

			return (int)ToMutantMap[value];
		}

		/// <summary>
		/// ToRegularMap serves as the built flag: once it is set, later calls return at once, so
		/// the maps are filled a single time per process.
		/// </summary>
		private static void InitIfNeeded()
		{
			if (ToRegularMap != null)
				return;

			ToRegularMap = new Dictionary<TroopsTypeId, TroopsTypeId>();
			ToGoldMap = new Dictionary<TroopsTypeId, TroopsTypeId>();
			ToMutantMap = new Dictionary<TroopsTypeId, TroopsTypeId>();
			ToRedMap = new Dictionary<TroopsTypeId, TroopsTypeId>();

			// Add writes through the indexer, so a later family that reused an id would overwrite
			// that id's earlier entries.
			Add(TroopsTypeId.InfantryUnit1, TroopsTypeId.InfantryUnit1Gold, TroopsTypeId.InfantryUnit1Mutant);
			Add(TroopsTypeId.InfantryUnit2, TroopsTypeId.InfantryUnit2Gold, TroopsTypeId.InfantryUnit2Mutant);
			Add(TroopsTypeId.InfantryUnit3, TroopsTypeId.InfantryUnit3Gold, TroopsTypeId.InfantryUnit3Mutant, TroopsTypeId.RedUnit8);
			Add(TroopsTypeId.InfantryUnit4, TroopsTypeId.InfantryUnit4Gold, TroopsTypeId.InfantryUnit4Mutant, TroopsTypeId.RedUnit7);
			Add(TroopsTypeId.ArmoredUnit1, TroopsTypeId.ArmoredUnit1Gold, TroopsTypeId.ArmoredUnit1Mutant, TroopsTypeId.RedUnit1);
			Add(TroopsTypeId.ArmoredUnit2, TroopsTypeId.ArmoredUnit2Gold, TroopsTypeId.ArmoredUnit2Mutant, TroopsTypeId.RedUnit2);
			Add(TroopsTypeId.ArmoredUnit3, TroopsTypeId.ArmoredUnit3Gold, TroopsTypeId.ArmoredUnit3Mutant);
			Add(TroopsTypeId.ArmoredUnit4, TroopsTypeId.ArmoredUnit4Gold, TroopsTypeId.ArmoredUnit4Mutant);
			Add(TroopsTypeId.ArtilleryUnit1, TroopsTypeId.ArtilleryUnit1Gold, TroopsTypeId.ArtilleryUnit1Mutant, TroopsTypeId.RedUnit3);
			Add(TroopsTypeId.ArtilleryUnit2, TroopsTypeId.ArtilleryUnit2Gold, TroopsTypeId.ArtilleryUnit2Mutant);
			Add(TroopsTypeId.ArtilleryUnit3, TroopsTypeId.ArtilleryUnit3Gold, TroopsTypeId.ArtilleryUnit3Mutant);
			Add(TroopsTypeId.ArtilleryUnit4, TroopsTypeId.ArtilleryUnit4Gold, TroopsTypeId.ArtilleryUnit4Mutant, TroopsTypeId.RedUnit4);
			Add(TroopsTypeId.AirUnit1, TroopsTypeId.AirUnit1Gold, TroopsTypeId.AirUnit1Mutant);
			Add(TroopsTypeId.AirUnit2, TroopsTypeId.AirUnit2Gold, TroopsTypeId.AirUnit2Mutant, TroopsTypeId.RedUnit5);
			Add(TroopsTypeId.AirUnit3, TroopsTypeId.AirUnit3Gold, TroopsTypeId.AirUnit3Mutant);
			Add(TroopsTypeId.AirUnit4, TroopsTypeId.AirUnit4Gold, TroopsTypeId.AirUnit4Mutant, TroopsTypeId.RedUnit6);
			Add(TroopsTypeId.DefensiveInfantryUnit1, TroopsTypeId.DefensiveInfantryUnit1Gold, TroopsTypeId.DefensiveInfantryUnit1Mutant);
			Add(TroopsTypeId.DefensiveInfantryUnit2, TroopsTypeId.DefensiveInfantryUnit2Gold, TroopsTypeId.DefensiveInfantryUnit2Mutant);
			Add(TroopsTypeId.DefensiveInfantryUnit3, TroopsTypeId.DefensiveInfantryUnit3Gold, TroopsTypeId.DefensiveInfantryUnit3Mutant);
			Add(TroopsTypeId.DefensiveInfantryUnit4, TroopsTypeId.DefensiveInfantryUnit4Gold, TroopsTypeId.DefensiveInfantryUnit4Mutant);
			Add(TroopsTypeId.SpecialForcesInfantryUnit1, TroopsTypeId.SpecialForcesInfantryUnit1Gold, TroopsTypeId.SpecialForcesInfantryUnit1Mutant);
			Add(TroopsTypeId.SpecialForcesInfantryUnit2, TroopsTypeId.SpecialForcesInfantryUnit2Gold, TroopsTypeId.SpecialForcesInfantryUnit2Mutant);
			Add(TroopsTypeId.SpecialForcesInfantryUnit3, TroopsTypeId.SpecialForcesInfantryUnit3Gold, TroopsTypeId.SpecialForcesInfantryUnit3Mutant);
			Add(TroopsTypeId.SpecialForcesInfantryUnit4, TroopsTypeId.SpecialForcesInfantryUnit4Gold, TroopsTypeId.SpecialForcesInfantryUnit4Mutant);
			Add(TroopsTypeId.IncubatorUnit1, TroopsTypeId.IncubatorUnit1Gold, TroopsTypeId.IncubatorUnit1Mutant);
			Add(TroopsTypeId.IncubatorUnit2, TroopsTypeId.IncubatorUnit2Gold, TroopsTypeId.IncubatorUnit2Mutant);
			Add(TroopsTypeId.IncubatorUnit3, TroopsTypeId.IncubatorUnit3Gold, TroopsTypeId.IncubatorUnit3Mutant);
			// These five families have a gold variant only, so they gain no mutant or red entries.
			Add(TroopsTypeId.IncubatorUnit4, TroopsTypeId.IncubatorUnit4Gold);
			Add(TroopsTypeId.EarlyIncubatorUnit1, TroopsTypeId.EarlyIncubatorUnit1Gold);
			Add(TroopsTypeId.EarlyIncubatorUnit2, TroopsTypeId.EarlyIncubatorUnit2Gold);
			Add(TroopsTypeId.EarlyIncubatorUnit3, TroopsTypeId.EarlyIncubatorUnit3Gold);
			Add(TroopsTypeId.EarlyIncubatorUnit4, TroopsTypeId.EarlyIncubatorUnit4Gold);
		}

		/// <summary>
		/// Ten ids: 53–58 and 10005–10008, the latter being the ids IsMorganaFutureUnit accepts.
		/// </summary>
		public static bool IsBug(int value)
		{
			return value == 53 || value == 54 || value == 55 || value == 56 || value == 57 || value == 58 || value == 10005 || value == 10006 || value == 10007 || value == 10008;
		}

		/// <summary>
		/// For Add(InfantryUnit3, InfantryUnit3Gold, InfantryUnit3Mutant, RedUnit8), each of the
		/// four maps gets all four ids as keys, pointing to the regular, gold, mutant and red id in
		/// turn.
		/// </summary>
		private static void Add(TroopsTypeId regular, TroopsTypeId gold = default(TroopsTypeId), TroopsTypeId mutant = default(TroopsTypeId), TroopsTypeId red = default(TroopsTypeId))
		{
			// Omitted variants default to the enum's zero value, so only a value above zero counts
			// as supplied.
			bool hasMutant = mutant > 0;
			bool hasGold = gold > 0;
			bool hasRed = red > 0;

			// The regular id maps to itself, so ToRegular on a regular id finds a key instead of
			// taking the fallback.
			ToRegularMap[regular] = regular;

			if (hasGold)
				ToRegularMap[gold] = regular;

			if (hasMutant)
				ToRegularMap[mutant] = regular;

			if (hasRed)
				ToRegularMap[red] = regular;

			// A family without a gold or mutant variant leaves no key in that map, which is what
			// makes ToGold and ToMutant return -1 for it.
			if (hasGold)
			{
				ToGoldMap[gold] = gold;
				ToGoldMap[regular] = gold;

				if (hasMutant)
					ToGoldMap[mutant] = gold;

				if (hasRed)
					ToGoldMap[red] = gold;
			}

			if (hasMutant)
			{
				ToMutantMap[mutant] = mutant;
				ToMutantMap[regular] = mutant;
				if (hasGold)
					ToMutantMap[gold] = mutant;
				if (hasRed)
					ToMutantMap[red] = mutant;
			}

			// Keyed by all four variants; every family given a red id in InitIfNeeded also
			// supplies gold and mutant.
			if (hasRed)
			{
				ToRedMap[mutant] = red;
				ToRedMap[regular] = red;
				ToRedMap[gold] = red;
				ToRedMap[red] = red;
			}
		}

		/// <summary>
		/// Leaves out 9081 and 9082, unlike IsAvpPredator.
		/// </summary>
		public static bool IsPredator(int value)
		{
			return value >= 9070 && value <= 9074;
		}

        public static bool IsAvpStrategy(int value)
        {
            return value >= 9080 && value <= 9082;
        }

		/// <summary>
		/// Leaves out 9080 and 9082, unlike IsAvpAlien.
		/// </summary>
		public static bool IsAlien(int value)
		{
			return value >= 9060 && value <= 9064;
		}

		/// <summary>
		/// 9079 lies in the IsAvp block but in neither the alien nor the predator set.
		/// </summary>
		public static bool IsAvpRecon(int value)
		{
			return value == 9079;
		}

		/// <summary>
		/// Two blocks of five ids: 11000–11004 and 11100–11104.
		/// </summary>
		public static bool IsTrap(int value)
		{
			return value == 11000 || value == 11001 || value == 11002 || value == 11003 || value == 11004 || value == 11100 || value == 11101 || value == 11102 || value == 11103 || value == 11104;
		}

		/// <summary>
		/// Fourteen fixed ids; any other value is not a turret.
		/// </summary>
		public static bool IsGunTurret(int value)
		{
            switch (value)
            {
                case 9007:
                case 9008:
                case 9009:
                case 9010:
                case 9016:
                case 9037:
                case 9039:
                case 9041:
                case 9043:
                case 9045:
                case 10010:
                case 10011:
                case 10012:
                case 10013:
                    return true;
            }

			return false;
		}
	}
}
