/*
 * One troop kind of the troop tables (Enums): its field name, table id, faction, type number in
 * the game, attack flag and sort value. The other members carry a troop row's count and unit for
 * the windows that list troops.
 */
using System.Collections.Generic;
using Manager.Entity.Scene.Types;
using Manager.Entity.Scene.Types.Info;

namespace Manager.Model.Entity
{
    public class TroopsVO
    {
        /// <summary>
        /// Stands for a queue row whose troop kind is not chosen yet.
        /// </summary>
        public static readonly TroopsVO UNKNOWN_TROOPS = new TroopsVO { Name = string.Empty, Tnum = "0" };

        /// <summary>
        /// The faction's scene object type, found by the faction name the tables pass in.
        /// </summary>
        private static readonly Dictionary<string, GeoSceneObjectType> FactionTypes = new Dictionary<string, GeoSceneObjectType>
        {
            { "Яйцеголовые", GeoSceneObjectType.eggheads },
            { "Пираты", GeoSceneObjectType.Pirates },
            { "Престол", GeoSceneObjectType.Prestol },
            { "Статные воины", GeoSceneObjectType.Military },
            { "Спартанцы", GeoSceneObjectType.Sparta },
        };

        public TroopsVO()
        {
            GeoSceneObjectTypeList = new List<GeoSceneObjectType>();
        }

        public TroopsVO(string name, int troopsId, string group, string tnum, bool isAttack, int sort, bool addToDynamicTable)
        {
            Name = name;
            TroopsID = troopsId;
            Group = group;
            Tnum = tnum;
            IsAttack = isAttack;
            Sort = sort;
            AddToDynamicTable = addToDynamicTable;
            GeoSceneObjectTypeList = new List<GeoSceneObjectType> { FactionTypes[group] };
        }

        /// <summary>
        /// A unit with a sort value has a place in the dynamic unit table.
        /// </summary>
        public static bool AddUnitToDynamicUnitTable(int sort)
        {
            return sort > 0;
        }

        public string Name { get; set; }

        public int TroopsID { get; set; }

        public string Group { get; set; }

        /// <summary>
        /// The troop type's number in the game's static data, as text.
        /// </summary>
        public string Tnum { get; set; }

        public bool IsAttack { get; set; }

        public int Sort { get; set; }

        public bool AddToDynamicTable { get; set; }

        public List<GeoSceneObjectType> GeoSceneObjectTypeList { get; set; }

        public TroopsTypeInfo Type { get; set; }

        public int Count { get; set; }

        public long UnitId { get; set; }

        public int TypeNo { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
