/*
 * Builds static lookup tables of troop kinds for each faction by reflecting over the public static
 * fields of the faction unit classes, and exposes them by field name, by numeric id and as a list.
 * Init must run once before any lookup: it fills the tables faction by faction and then checks
 * that ids base+1 to base+6 exist and belong to the expected scene object type, throwing if not.
 * It also derives minimum and maximum storage amounts from a fixed capacity table and the
 * percentage thresholds in Settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using log4net;
using Manager.Entity.Scene.Types;
using Manager.Model.Entity.Trading;

// ReSharper disable CheckNamespace
namespace Manager.Model.Entity {
    // ReSharper restore CheckNamespace

    public class Enums {

        /// <summary>
        /// Set in the static constructor, so it is ready before Init or any error path writes to
        /// it.
        /// </summary>
        private static readonly ILog Log;

        private static Dictionary<string, TroopsVO> _troopsVOHashByFieldName = null;
        private static Dictionary<int, TroopsVO> _troopsVOHashById = null;
        private static List<TroopsVO> _troopsVOList = null;

        private static Dictionary<int, TroopsKindVO> _troopsTypesHash = null;
        private static List<ResourceVO> _resourceTypes = null;
        private static List<TradeUpdatePeriodItem> _tradeUpdatePeriod = null;

        public static List<TradeUpdatePeriodItem> TradeUpdatePeriod => _tradeUpdatePeriod;

        /// <summary>
        /// Capacity per storage count: index 0 is one store, index 19 is twenty, so storeCount must
        /// be between 1 and 20 or indexing throws.
        /// </summary>
        public static readonly int[] StoreCapacityEnum = { 1100, 1551, 2101, 2838, 3663, 4576, 5775, 7150, 8800, 10813,
                                                13200, 16126, 19613, 23738, 28691, 34738, 41888, 50501, 60863, 73326};

        /// <summary>
        /// All integer arithmetic, divided before the threshold is applied: resources 1, storeCount
        /// 2 and a threshold of 5 give 1 * 1551 / 100 = 15, then 75. resources * storeSize must
        /// stay within the int range.
        /// </summary>
        public static int GetMinStoreCapacity(int resources, int storeCount) {
            var storeSize = StoreCapacityEnum[storeCount - 1];
            var result = resources * storeSize / 100 * Settings.Instance.MinStoreCapacityThreshold;

            // Rounds down to a multiple of 20, so 75 becomes 60.
            var many = result - result % 20;

            // Only small results with two or more stores use the rounded value, so the example
            // returns the larger of 60 and MinStoreCapacity, while one store keeps the unrounded
            // 75.
            if (result <= 100 && storeCount >= 2) {
                result = Math.Max(many, Settings.Instance.MinStoreCapacity);
            } else {
                result = Math.Max(result, Settings.Instance.MinStoreCapacity);
            }

            return result;
        }

        /// <summary>
        /// Example with storeCount 3, the store deduction on and a threshold of 90: 2101 drops to
        /// 2001, then 2001 * 90 / 100 = 1800.
        /// </summary>
        public static int GetMaxStoreCapacity(int storeCount) {
            var result = StoreCapacityEnum[storeCount - 1];

            if (Settings.Instance.MaxStoreCapacityNoStore == false) {
                // Every table entry is at least 1100, so the reduced value is always at least 1000
                // and the deduction applies whenever the setting allows it.
                var many = result - 100;
                if (many >= 1000) {
                    result = many;
                }
            }

            result = result * Settings.Instance.MaxStoreCapacityThreshold / 100;
            return result;
        }

        /// <summary>
        /// Only creates empty collections; lookups find nothing until Init fills them.
        /// </summary>
        static Enums() {
            _troopsVOList = new List<TroopsVO>();
            _troopsVOHashByFieldName = new Dictionary<string, TroopsVO>();
            _troopsVOHashById = new Dictionary<int, TroopsVO>();
            _troopsTypesHash = new Dictionary<int, TroopsKindVO>();
            _resourceTypes = new List<ResourceVO>();

            Log = LogManager.GetLogger(typeof(Enums));
        }

        /// <summary>
        /// Registers one troop kind per public static field of YaderkaUnits except Luk1. Ids
        /// run consecutively from 100001, and the sort value starts at 10011 and rises by one per
        /// unit.
        /// </summary>
        private static void InitHashYaderka() {
            // If the second-to-last character is '1', only the last character is kept, so "x13"
            // becomes "3"; other strings pass through. Values shorter than two characters, or a
            // null field value, throw.
            Func<string, string> f = delegate (string s) {
                if (s[s.Length - 2] == '1') {
                    return s[s.Length - 1].ToString();
                }
                return s;
            };

            int id;
            int sortYaderka;

            id = 100001;
            sortYaderka = 10011;
            FieldInfo[] fields = typeof(YaderkaUnits).GetFields(BindingFlags.Public | BindingFlags.Static);
            foreach (FieldInfo pi in fields) {
                if (pi.Name == "Luk1") {
                    continue;
                }

                // The same sort value is passed to the dynamic-table check and to the constructor,
                // then incremented.
                bool addToDynamicTable = TroopsVO.AddUnitToDynamicUnitTable(sortYaderka);
                TroopsVO vo = new TroopsVO(pi.Name, id, "Яйцеголовые", f(pi.GetValue(null) as string), YaderkaUnits.IsAttack(pi), sortYaderka++, addToDynamicTable);
                // Dictionary.Add throws on a repeated field name or id, so field names must be
                // unique across all factions and Init can run only once.
                _troopsVOHashByFieldName.Add(pi.Name, vo);
                _troopsVOHashById.Add(id, vo);
                _troopsVOList.Add(vo);

                id += 1;
                if (id == 104000) {
                    id = 100001;
                    sortYaderka = 10021;
                }
            }
        }

        /// <summary>
        /// Pirate ids are consecutive from 200001, and every pirate gets sort value 0 and a false
        /// dynamic-table flag.
        /// </summary>
        private static void InitHashPiraty() {
            Func<string, string> f = delegate (string s) {
                if (s[s.Length - 2] == '1') {
                    return s[s.Length - 1].ToString();
                }
                return s;
            };

            int id;

            id = 200001;
            FieldInfo[] fields = typeof(PiratesUnits).GetFields(BindingFlags.Public | BindingFlags.Static);
            foreach (FieldInfo pi in fields) {

                if (pi.Name == "Luk1") {
                    continue;
                }

                TroopsVO vo = new TroopsVO(pi.Name, id, "Пираты", f(pi.GetValue(null) as string), PiratesUnits.IsAttack(pi), 0, false);
                _troopsVOHashByFieldName.Add(pi.Name, vo);
                _troopsVOHashById.Add(id, vo);
                _troopsVOList.Add(vo);

                if (++id == 204000) {
                    id = 200001;
                }
            }
        }

        /// <summary>
        /// Skips every field whose name contains "Luk", not just Luk1. Ids run consecutively from
        /// 300001.
        /// </summary>
        private static void InitHashPrestol() {
            Func<string, string> f = delegate (string s) {
                if (s[s.Length - 2] == '1') {
                    return s[s.Length - 1].ToString();
                }
                return s;
            };

            int id;
            int sortPrestol;

            id = 300001;
            sortPrestol = 30010;
            FieldInfo[] fields = typeof(PrestolUnits).GetFields(BindingFlags.Public | BindingFlags.Static);
            foreach (FieldInfo pi in fields) {
                if (pi.Name.Contains("Luk")) {
                    continue;
                }

                bool addToDynamicTable = TroopsVO.AddUnitToDynamicUnitTable(sortPrestol);
                TroopsVO vo = new TroopsVO(pi.Name, id, "Престол", f(pi.GetValue(null) as string), PrestolUnits.IsAttack(pi), sortPrestol++, addToDynamicTable);
                _troopsVOHashByFieldName.Add(pi.Name, vo);
                _troopsVOHashById.Add(id, vo);
                _troopsVOList.Add(vo);

                if (++id == 304000) {
                    id = 300001;
                    sortPrestol = 30011;
                }

                // Sort values therefore run 30010, 30011, 30020, 30021 and upward: after the
                // second unit the counter jumps past 30012.
                if (sortPrestol == 30012) {
                    sortPrestol = 30020;
                }
            }
        }

        /// <summary>
        /// Registers every field with no exclusions, with ids from 400001 and sort values from
        /// 40010.
        /// </summary>
        private static void InitHashMilitary() {
            Func<string, string> f = delegate (string s) {
                if (s[s.Length - 2] == '1') {
                    return s[s.Length - 1].ToString();
                }
                return s;
            };

            int id;
            int sortMilitary;

            id = 400001;
            sortMilitary = 40010;
            FieldInfo[] fields = typeof(MilitaryUnits).GetFields(BindingFlags.Public | BindingFlags.Static);
            foreach (FieldInfo pi in fields) {
                bool addToDynamicTable = TroopsVO.AddUnitToDynamicUnitTable(sortMilitary);
                TroopsVO vo = new TroopsVO(pi.Name, id, "Статные воины", f(pi.GetValue(null) as string), MilitaryUnits.IsAttack(pi), sortMilitary++, addToDynamicTable);
                _troopsVOHashByFieldName.Add(pi.Name, vo);
                _troopsVOHashById.Add(id, vo);
                _troopsVOList.Add(vo);

                if (++id == 404000) {
                    id = 400001;
                    sortMilitary = 40011;
                }
            }
        }

        /// <summary>
        /// Same scheme as the military table, with ids from 600001 and sort values from 60010.
        /// </summary>
        private static void InitHashSparta() {
            Func<string, string> f = delegate (string s) {
                if (s[s.Length - 2] == '1') {
                    return s[s.Length - 1].ToString();
                }
                return s;
            };

            int id;
            int sortSparta;

            id = 600001;
            sortSparta = 60010;
            FieldInfo[] fields = typeof(SpartaUnits).GetFields(BindingFlags.Public | BindingFlags.Static);
            foreach (FieldInfo pi in fields) {
                bool addToDynamicTable = TroopsVO.AddUnitToDynamicUnitTable(sortSparta);
                TroopsVO vo = new TroopsVO(pi.Name, id, "Спартанцы", f(pi.GetValue(null) as string), SpartaUnits.IsAttack(pi), sortSparta++, addToDynamicTable);
                _troopsVOHashByFieldName.Add(pi.Name, vo);
                _troopsVOHashById.Add(id, vo);
                _troopsVOList.Add(vo);

                if (++id == 604000) {
                    id = 600001;
                    sortSparta = 60011;
                }
            }
        }

        /// <summary>
        /// Lookups are case-sensitive on the reflected field name.
        /// </summary>
        public static bool HasTroopsVO(string troopsField) {
            return _troopsVOHashByFieldName.ContainsKey(troopsField);
        }

        public static bool HasTroopsVO(int id) {
            return _troopsVOHashById.ContainsKey(id);
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown key, so callers should check with HasTroopsVO
        /// first, as the queue parser does.
        /// </summary>
        public static TroopsVO GetTroopsVO(string troopsField) {
            return _troopsVOHashByFieldName[ troopsField ];
        }

        public static TroopsVO GetTroopsVO(int id) {
            return _troopsVOHashById[ id ];
        }

        public static List<TroopsVO> TroopsVOList => _troopsVOList;

        /// <summary>
        /// A validation pass whose results are discarded: for slots 1 to 6 of each faction it
        /// requires the troop at base + slot to exist and to list that faction's scene object type.
        /// Any failure throws out of Init.
        /// </summary>
        private static void CreateTroopsHash() {
            for (int i = 1; i <= 6; i++) {
                // Яй
                GetTroopsByID(i + 100000, typeof(YaderkaUnits).GetProperty("Ytype" + i), GeoSceneObjectType.eggheads);
                // Пират
                GetTroopsByID(i + 200000, typeof(PiratesUnits).GetProperty("Ptype" + i), GeoSceneObjectType.Pirates);
                // Пре
                GetTroopsByID(i + 300000, typeof(PrestolUnits).GetProperty("Rtype" + i), GeoSceneObjectType.Prestol);
                // Вий
                GetTroopsByID(i + 400000, typeof(MilitaryUnits).GetProperty("Mtype" + i), GeoSceneObjectType.Military);
                // Спар
                GetTroopsByID(i + 600000, typeof(SpartaUnits).GetProperty("Stype" + i), GeoSceneObjectType.Sparta);
            }
        }

        /// <summary>
        /// The property is used only to name the failing slot in the message, which also reports
        /// each faction's support count.
        /// </summary>
        private static TroopsVO GetTroopsByID(int id, PropertyInfo propertyInfo, GeoSceneObjectType t) {
            if (!_troopsVOHashById.TryGetValue(id, out TroopsVO tv)) {
                string fmt = "Cannot find set'{0}' in {1}";
                string s = string.Format(fmt, propertyInfo.Name, GetSupportName());
                Log.Fatal(s);
                throw new Exception(s);
            }

            // Returns on the first matching type, so extra types in the list are allowed.
            foreach (GeoSceneObjectType o in tv.GeoSceneObjectTypeList) {
                if (o == t) {
                    return tv;
                }
            }

            string fmt2 = "Set '{0}' (id={1}) contains cell in {2}";
            string s2 = string.Format(fmt2, propertyInfo.Name, id, GetSupportName());
            Log.Fatal(s2);
            throw new Exception(s2);

        }

        private static string GetSupportName() {
            return $"{YaderkaUnits.Property.Support.Count}+{PiratesUnits.Property.Support.Count}+{PrestolUnits.Property.Support.Count}+{MilitaryUnits.Property.Support.Count}+{SpartaUnits.Property.Support.Count}";
        }

        public static Dictionary<int, TroopsKindVO> TroopsTypesHash => _troopsTypesHash;

        /// <summary>
        /// A repeated troopsGroupId makes Dictionary.Add throw ArgumentException, and the first
        /// registration is kept.
        /// </summary>
        public static void AddTroopsType(int troopsGroupId, string name, int orderId) {
            TroopsKindVO vo = new TroopsKindVO();
            vo.ID = troopsGroupId;
            vo.Name = name;
            vo.OrderID = orderId;
            _troopsTypesHash.Add(troopsGroupId, vo);
        }

        public static List<ResourceVO> ResourcesTypes => _resourceTypes;

        /// <summary>
        /// The order matters: the validation pass reads the id table, so all five faction tables
        /// must be filled first. A second call throws on duplicate keys.
        /// </summary>
        public static void Init() {
            InitHashYaderka();
            InitHashPiraty();
            InitHashPrestol();
            InitHashMilitary();
            InitHashSparta();
            CreateTroopsHash();
        }
    }
}
