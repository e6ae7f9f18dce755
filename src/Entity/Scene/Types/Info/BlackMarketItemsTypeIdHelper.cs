/*
 * Static lookup tables and pure functions over black market item type IDs: fixed ID sets for
 * resource packs, a table that rewrites listed IDs to replacement IDs, and a formula that builds a
 * key type ID from a tier and a rareness. It also has inclusive range tests for boosters, future
 * boosters and inventory keys. The sets are public static fields built at type initialization, and
 * none of the methods here reads them.
 */
using System.Collections.Generic;

namespace Manager.Entity.Scene.Types.Info
{
    public class BlackMarketItemsTypeIdHelper
    {
        /// <summary>
        /// HashSet gives constant-time Contains, and the order of entries in the initializer has no
        /// effect on lookups.
        /// </summary>
        public static ISet<int> ResourcesPackUran = new HashSet<int>
        {
            2010,
            2011,
            2020,
            2021,
            2022,
            2023,
            2024,
            2025,
            2026,
            2027,
            2028,
            2029,
            2033,
            2031
        };

        public static ISet<int> ResourcesPackTitan = new HashSet<int>
        {
            2040,
            2041,
            2050,
            2051,
            2052,
            2053,
            2054,
            2055,
            2056,
            2057,
            2058,
            2059,
            2063,
            2061
        };

        public static ISet<int> ResourcesPackCredit = new HashSet<int>
        {
            2080,
            2081,
            2090,
            2091,
            2092,
            2093,
            2094,
            2095,
            2096,
            2097,
            2098,
            2099,
            2103,
            2101
        };

        /// <summary>
        /// Unlike the three int sets, this one holds BlackMarketItemsTypeId values, so a caller
        /// holding a raw int must cast before calling Contains.
        /// </summary>
        public static ISet<BlackMarketItemsTypeId> ResourcesPackFuturePlasma = new HashSet<BlackMarketItemsTypeId>
        {
            BlackMarketItemsTypeId.FuturePlasma300,
            BlackMarketItemsTypeId.FuturePlasma500,
            BlackMarketItemsTypeId.FuturePlasma1000,
            BlackMarketItemsTypeId.FuturePlasma2000,
            BlackMarketItemsTypeId.FuturePlasma5000,
            BlackMarketItemsTypeId.FuturePlasma8000,
            BlackMarketItemsTypeId.FuturePlasma10000,
            BlackMarketItemsTypeId.FuturePlasma20000,
            BlackMarketItemsTypeId.FuturePlasma30000
        };

        /// <summary>
        /// Any unlisted value, including zero and negatives, passes through unchanged. No output is
        /// also an input, so applying the method twice gives the same result as applying it once:
        /// 318 becomes 310, and 310 stays 310. The pairs are not strictly sequential, since 318
        /// goes to 310 but 319 goes to 309.
        /// </summary>
        public static int ConvertOldIdToNew(int value)
        {
            switch (value)
            {
                case 311:
                    return 302;
                case 312:
                    return 303;
                case 313:
                    return 304;
                case 314:
                    return 305;
                case 315:
                    return 306;
                case 316:
                    return 307;
                case 317:
                    return 308;
                case 318:
                    return 310;
                case 319:
                    return 309;
                case 406:
                    return 400;
                case 408:
                    return 401;
                case 409:
                    return 402;
                case 410:
                    return 403;
                case 411:
                    return 404;
                case 453:
                    return 450;
                case 454:
                    return 451;
                case 455:
                    return 452;
                case 519:
                    return 503;
                case 520:
                    return 510;
                case 521:
                    return 504;
                case 702:
                    return 700;
                case 703:
                    return 701;
                default:
                    return value;
            }
        }

        /// <summary>
        /// Starts at 800, adds 1, 2 or 3 for tier 1062, 1065 or 1070, multiplies by 10 to make room
        /// for a last digit, then adds 1 or 2 for rareness 2 or 3. Example: tier 1065 with rareness
        /// 3 gives 802, then 8020, then 8022. Any other tier or rareness adds nothing, so tier 999
        /// with rareness 1 gives 8000.
        /// </summary>
        public static int GetKeyTypeId(int inventoryItemTier, int inventoryItemRareness)
        {
            var result = 800;
            switch (inventoryItemTier)
            {
                case 1062:
                    result++;
                    break;
                case 1065:
                    result += 2;
                    break;
                case 1070:
                    result += 3;
                    break;
            }
            result *= 10;
            switch (inventoryItemRareness)
            {
                case 2:
                    result++;
                    break;
                case 3:
                    result += 2;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Both bounds are inclusive, so 300 and 329 return true and 330 returns false.
        /// </summary>
        public static bool IsBooster(int value)
        {
            return value >= 300 && value <= 329;
        }

        /// <summary>
        /// Inclusive range of sixteen IDs, 21009 through 21024.
        /// </summary>
        public static bool IsFutureBooster(int value)
        {
            return value >= 21009 && value <= 21024;
        }

        /// <summary>
        /// Inclusive range of sixteen IDs, 2500 through 2515.
        /// </summary>
        public static bool IsInventoryKey(int value)
        {
            return value >= 2500 && value <= 2515;
        }
    }
}
