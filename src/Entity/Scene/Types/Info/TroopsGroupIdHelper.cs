/*
 * Maps unit and building type IDs, and scene objects, to TroopsGroupId values, and rewrites group
 * IDs into related groups. Each mapper is a fixed switch or range chain with its own fallback:
 * INFANTRY for GetByTypeId and GetByBuildingTypeId, ALL for GetGroupByTypeId, and
 * TroopsInfo.GroupId for GetGroupByTroopsId. The same ID can land in different groups depending on
 * the mapper, so callers must use the mapper that matches their input. The only lazily built state
 * is FUTURE_UNITS_IDS.
 */
using System.Collections.Generic;

namespace Manager.Entity.Scene.Types.Info
{
    public class TroopsGroupIdHelper
    {
        /// <summary>
        /// Integer indexes 1 and 3 through 8; none of these constants takes the value 2.
        /// </summary>
        public const int ADDITIONAL_INDEX_FUTURE = 1;
        public const int ADDITIONAL_INDEX_BATTLE_PASS_INFANTRY = 3;
        public const int ADDITIONAL_INDEX_BATTLE_PASS_ARMOURED = 4;
        public const int ADDITIONAL_INDEX_BATTLE_PASS_ARTILLERY = 5;
        public const int ADDITIONAL_INDEX_BATTLE_PASS_AEROSPACE = 6;
        public const int ADDITIONAL_INDEX_BATTLE_PASS_FUTURE = 7;
        public const int ADDITIONAL_INDEX_SPECIAL_UNITS = 8;

        private static List<TroopsGroupId> _FUTURE_UNITS_IDS;

        /// <summary>
        /// Built on the first read and then returned as the same instance, so any change a caller
        /// makes persists for all later readers. It lists the four FUTURE_ groups, not FUTURE_UNITS
        /// or BUG_FUTURE_UNITS.
        /// </summary>
        public static List<TroopsGroupId> FUTURE_UNITS_IDS => _FUTURE_UNITS_IDS ?? (_FUTURE_UNITS_IDS =
            new List<TroopsGroupId>
            {
                TroopsGroupId.FUTURE_INFANTRY,
                TroopsGroupId.FUTURE_ARMOURED,
                TroopsGroupId.FUTURE_ARTILLERY,
                TroopsGroupId.FUTURE_AEROSPACE
            });

        /// <summary>
        /// Each pair of IDs from 112 to 119 maps to one of the four base groups, and 141, 142 and
        /// 148 each map to their own group. Every other value, 812 included, falls to INFANTRY just
        /// as 112 does, so an unknown ID cannot be told apart from an infantry one.
        /// </summary>
        public static TroopsGroupId GetByTypeId(int value)
        {
            switch (value)
            {
                case 112:
                case 113:
                    return TroopsGroupId.INFANTRY;
                case 114:
                case 115:
                    return TroopsGroupId.ARMOURED;
                case 116:
                case 117:
                    return TroopsGroupId.ARTILLERY;
                case 118:
                case 119:
                    return TroopsGroupId.AEROSPACE;
                case 141:
                    return TroopsGroupId.DEFENSIVE_UNITS;
                case 142:
                    return TroopsGroupId.SPECIAL_FORCE_UNITS;
                case 148:
                    return TroopsGroupId.INCUBATOR_UNITS;
                default:
                    return TroopsGroupId.INFANTRY;
            }
        }

        /// <summary>
        /// Covers the same IDs as GetByTypeId but groups them differently: 141 and 142 give
        /// INFANTRY here, 148 gives AEROSPACE, and 812 gives FUTURE_UNITS. A null argument and any
        /// unlisted ID both give INFANTRY.
        /// </summary>
        public static TroopsGroupId GetByBuildingTypeId(GeoSceneObjectType geoObjectType)
        {
            if (geoObjectType == null)
            {
                return TroopsGroupId.INFANTRY;
            }
            switch (geoObjectType.ID)
            {
                case 112:
                case 113:
                case 141:
                case 142:
                    return TroopsGroupId.INFANTRY;
                case 114:
                case 115:
                    return TroopsGroupId.ARMOURED;
                case 116:
                case 117:
                    return TroopsGroupId.ARTILLERY;
                case 118:
                case 119:
                case 148:
                    return TroopsGroupId.AEROSPACE;
                case 812:
                    return TroopsGroupId.FUTURE_UNITS;
            }
            return TroopsGroupId.INFANTRY;
        }

        /// <summary>
        /// geoObjectType must not be null, because its ID is read without a check. The ID is cast
        /// to TroopsTypeId, passed through TroopsTypeIdHelper.ToRegular, and the result is grouped
        /// by GetGroupByTypeId, so that method's ALL fallback applies here as well.
        /// </summary>
        public static TroopsGroupId GetByUnitType(GeoSceneObjectType geoObjectType)
        {
            return GetGroupByTypeId(TroopsTypeIdHelper.ToRegular((TroopsTypeId)geoObjectType.ID));
        }

        /// <summary>
        /// The checks run from top to bottom, and the first match wins. Example: ID 50 passes the
        /// missile and null checks, fails the 37 to 44 and 45 to 48 ranges, and stops at 49 to 52
        /// with SPECIAL_FORCE_UNITS_2.
        /// </summary>
        public static TroopsGroupId GetGroupByTroopsId(GeoSceneObjectType target)
        {
            // This check runs before the null and TroopsInfo checks, so IDs 9033 and 9034 give
            // MISSILE even when TroopsInfo is null.
            if (target != null && (target.ID == 9033 || target.ID == 9034))
            {
                return TroopsGroupId.MISSILE;
            }
            // After this point, target and TroopsInfo are both non-null, so the later steps and
            // the final TroopsInfo.GroupId read need no null check.
            if (target == null || target.TroopsInfo == null)
            {
                return TroopsGroupId.INFANTRY;
            }
            if (target.ID >= 37 && target.ID <= 40)
            {
                return TroopsGroupId.DEFENSIVE_UNITS;
            }
            if (target.ID >= 41 && target.ID <= 44)
            {
                return TroopsGroupId.DEFENSIVE_UNITS_2;
            }
            if (target.ID >= 45 && target.ID <= 48)
            {
                return TroopsGroupId.SPECIAL_FORCE_UNITS;
            }
            if (target.ID >= 49 && target.ID <= 52)
            {
                return TroopsGroupId.SPECIAL_FORCE_UNITS_2;
            }
            if ((target.ID >= 53 && target.ID <= 56) || target.ID == 58)
            {
                return TroopsGroupId.BUGS;
            }
            // IDs caught by the fixed ranges above never reach IsStrategyUnit. Because this check
            // comes before the incubator, future and crystal checks, IsStrategyUnit decides first
            // for those IDs.
            if (TroopsTypeIdHelper.IsStrategyUnit(target.ID))
            {
                return TroopsGroupId.STRATEGY;
            }
            // Here 9003 gives INCUBATOR_UNITS and 9004 gives INCUBATOR_UNITS_2, while
            // GetGroupByTypeId puts both of them in ARTILLERY.
            if (target.ID == 59 || target.ID == 62 || target.ID == 9000 || target.ID == 9003)
            {
                return TroopsGroupId.INCUBATOR_UNITS;
            }
            if (target.ID == 60 || target.ID == 63 || target.ID == 9001 || target.ID == 9004)
            {
                return TroopsGroupId.INCUBATOR_UNITS_2;
            }
            if (target.ID >= 10001 && target.ID <= 10004)
            {
                return TroopsGroupId.FUTURE_UNITS;
            }
            if (target.ID >= 10005 && target.ID <= 10008)
            {
                return TroopsGroupId.BUG_FUTURE_UNITS;
            }
            // The whole range 10201 to 10216 becomes CRYSTAL_UNITS here, whereas GetGroupByTypeId
            // splits some of these IDs between ARTILLERY and AEROSPACE.
            if (target.ID >= 10201 && target.ID <= 10216)
            {
                return TroopsGroupId.CRYSTAL_UNITS;
            }
            return target.TroopsInfo.GroupId;
        }

        /// <summary>
        /// The base group and the _2 variant of each of the four regular groups both map to the
        /// matching BATTLE_PASS_ group. Every future group, BATTLE_PASS_FUTURE included, maps to
        /// BATTLE_PASS_FUTURE. Any other value falls to INFANTRY, including BATTLE_PASS_INFANTRY,
        /// so applying the method twice to INFANTRY gives BATTLE_PASS_INFANTRY and then INFANTRY.
        /// </summary>
        public static TroopsGroupId GoldenPassQueueIndex(TroopsGroupId troopsGroupId)
        {
            switch (troopsGroupId)
            {
                case TroopsGroupId.INFANTRY:
                case TroopsGroupId.INFANTRY_2:
                    return TroopsGroupId.BATTLE_PASS_INFANTRY;
                case TroopsGroupId.ARMOURED:
                case TroopsGroupId.ARMOURED_2:
                    return TroopsGroupId.BATTLE_PASS_ARMOURED;
                case TroopsGroupId.ARTILLERY:
                case TroopsGroupId.ARTILLERY_2:
                    return TroopsGroupId.BATTLE_PASS_ARTILLERY;
                case TroopsGroupId.AEROSPACE:
                case TroopsGroupId.AEROSPACE_2:
                    return TroopsGroupId.BATTLE_PASS_AEROSPACE;
                case TroopsGroupId.FUTURE_INFANTRY:
                case TroopsGroupId.FUTURE_ARMOURED:
                case TroopsGroupId.FUTURE_ARTILLERY:
                case TroopsGroupId.FUTURE_AEROSPACE:
                case TroopsGroupId.BATTLE_PASS_FUTURE:
                case TroopsGroupId.FUTURE_UNITS:
                    return TroopsGroupId.BATTLE_PASS_FUTURE;
                default:
                    return TroopsGroupId.INFANTRY;
            }
        }

        /// <summary>
        /// Folds each _2 group onto its base group and returns every other value unchanged, so
        /// applying it twice gives the same result as applying it once.
        /// </summary>
        public static TroopsGroupId ToRegularGroupId(TroopsGroupId id)
        {
            switch (id)
            {
                case TroopsGroupId.INFANTRY_2:
                    return TroopsGroupId.INFANTRY;
                case TroopsGroupId.ARTILLERY_2:
                    return TroopsGroupId.ARTILLERY;
                case TroopsGroupId.ARMOURED_2:
                    return TroopsGroupId.ARMOURED;
                case TroopsGroupId.AEROSPACE_2:
                    return TroopsGroupId.AEROSPACE;
                case TroopsGroupId.DEFENSIVE_UNITS_2:
                    return TroopsGroupId.DEFENSIVE_UNITS;
                case TroopsGroupId.SPECIAL_FORCE_UNITS_2:
                    return TroopsGroupId.SPECIAL_FORCE_UNITS;
                default:
                    return id;
            }
        }

        /// <summary>
        /// Resolves the ID in a fixed order. First a switch handles infantry, armoured and
        /// artillery IDs, then 53 to 56 and 58 give BUGS, then a switch handles aerospace IDs.
        /// After that come the two future ranges, and finally IsTrap. No ID appears in more than
        /// one switch or range, so the order matters only for IsTrap, which is never consulted for
        /// an ID matched earlier. Example: 9 gives ARTILLERY, while 57 misses every case and
        /// reaches IsTrap. Anything still unmatched gives ALL.
        /// </summary>
        public static TroopsGroupId GetGroupByTypeId(int value)
        {
            switch (value)
            {
                case 1:
                case 17:
                case 64:
                case 4:
                case 20:
                case 67:
                case 9500:
                case 33:
                case 45:
                case 49:
                case 84:
                case 95:
                case 9025:
                case 9029:
                case 2:
                case 18:
                case 65:
                case 3:
                case 9501:
                case 19:
                case 66:
                case 37:
                case 41:
                case 80:
                case 38:
                case 42:
                case 81:
                case 39:
                case 43:
                case 82:
                case 40:
                case 44:
                case 83:
                case 46:
                case 50:
                case 85:
                case 9005:
                case 9024:
                case 9028:
                    return TroopsGroupId.INFANTRY;
                case 6:
                case 22:
                case 69:
                case 8:
                case 24:
                case 71:
                case 47:
                case 51:
                case 86:
                case 92:
                case 9019:
                case 9027:
                case 9031:
                case 5:
                case 21:
                case 68:
                case 7:
                case 23:
                case 70:
                case 96:
                case 9018:
                case 9026:
                case 9030:
                    return TroopsGroupId.ARMOURED;
                case 10:
                case 26:
                case 73:
                case 12:
                case 28:
                case 75:
                case 9003:
                case 9004:
                case 97:
                case 9021:
                case 10202:
                case 10206:
                case 10208:
                case 9:
                case 25:
                case 72:
                case 11:
                case 27:
                case 74:
                case 94:
                case 9020:
                case 10201:
                case 10205:
                case 10207:
                    return TroopsGroupId.ARTILLERY;
            }
            // Because && binds tighter than ||, 58 qualifies on its own and 57 does not.
            if (value >= 53 && value <= 56 || value == 58)
            {
                return TroopsGroupId.BUGS;
            }
            switch (value)
            {
                case 48:
                case 52:
                case 87:
                case 9032:
                case 93:
                case 9051:
                case 9023:
                case 13:
                case 29:
                case 76:
                case 15:
                case 31:
                case 78:
                case 16:
                case 32:
                case 79:
                case 9094:
                case 10204:
                case 10300:
                case 10402:
                case 10210:
                case 14:
                case 30:
                case 77:
                case 9093:
                case 62:
                case 63:
                case 99:
                case 98:
                case 9050:
                case 9022:
                case 59:
                case 60:
                case 61:
                case 9000:
                case 9001:
                case 9002:
                case 10203:
                case 10301:
                case 91:
                case 10401:
                case 10209:
                    return TroopsGroupId.AEROSPACE;
            }
            // Both future ranges are inclusive at each end, so 10009 falls through to IsTrap.
            if (value >= 10001 && value <= 10004)
            {
                return TroopsGroupId.FUTURE_UNITS;
            }
            if (value >= 10005 && value <= 10008)
            {
                return TroopsGroupId.BUG_FUTURE_UNITS;
            }
            if (TroopsTypeIdHelper.IsTrap(value))
            {
                return TroopsGroupId.TRAPS;
            }
            return TroopsGroupId.ALL;
        }
    }
}
