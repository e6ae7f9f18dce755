/*
 * Holds one sector of an account's base: its name, next object id, last opened layer, scene of
 * objects, slot list and counters. Each query method walks SectorScene.SceneObjects.
 * GetActiveBuildings and GetBuildingsCount filter by state, type or level, GetCyborgsPerDay sums a
 * per-level value from each object's static type, and GetBuildingByType returns the first object
 * of a type. Only GetCyborgsPerDay checks for a missing scene or object list; the other queries
 * need both to be set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Manager.Entity.GameObjects.Types;
using Manager.Entity.Scene.Objects;
using Manager.Entity.Scene.Types;
using Manager.Entity.Scene.Types.Info;


namespace Manager.Entity.Users.Buildings
{
    [Serializable, DataContract]
    public class Sector
    {
        private List<int> _slots;
        /// <summary>
        /// Both counters start at -1 rather than 0 in objects built in code. They are plain backing
        /// fields for the TotalBoughtExtensionPacks and LastClickId data members.
        /// </summary>
        private int _totalBoughtExtensionPacks = -1;
        private int _lastClickId = -1;
        public Sector()
        {
            MiningAccelerationByBuildingType = new Dictionary<int, Resources>();
        }

        [DataMember(Name = "i")]
        public string Name { get; set; }
        [DataMember(Name = "n")]
        public int NextObjectId { get; set; }
        [DataMember(Name = "l")]
        public SceneLayer LastOpenedSectorLayer { get; set; }
        [DataMember(Name = "s")]
        public SectorScene SectorScene { get; set; }
        [DataMember(Name="d")]
        public double LastDateBuildingRepairedByUser { get; set; }
        [DataMember(Name = "t")]
        public List<int> Slots
        {
            get { return _slots; }
            // Setting null is ignored, so the previous list stays. Otherwise a new list is stored
            // with duplicates dropped in first-seen order, so [3, 1, 3, 2] becomes [3, 1, 2].
            // Later edits to the caller's list don't reach the stored one.
            set
            {
                if (value == null)
                    return;
                _slots = value.Distinct().ToList();
                value = null;
            }
        }
        [DataMember(Name = "b")]
        public int TotalBoughtExtensionPacks
        {
            get { return _totalBoughtExtensionPacks; }
            set { _totalBoughtExtensionPacks = value; }
        }
        [DataMember(Name = "c")]
        public int LastClickId
        {
            get { return _lastClickId; }
            set { _lastClickId = value; }
        }

        /// <summary>
        /// Not a data member, so it is left out of the data contract. The constructor starts it as
        /// an empty dictionary.
        /// </summary>
        public Dictionary<int, Resources> MiningAccelerationByBuildingType { get; set; }

        /// <summary>
        /// Keeps objects that aren't being bought, have ConstructionInfo and stand at level 1 or
        /// higher, in scene order.
        /// </summary>
        public List<GeoSceneObject> GetActiveBuildings()
        {
            var res = new List<GeoSceneObject>();
            foreach ( var obj in SectorScene.SceneObjects )
            {
                if ( !obj.IsBuying && obj.ConstructionInfo != null && obj.ConstructionInfo.Level > 0 )
                {
                    res.Add( obj );
                }
            }
            return res;
        }

        public int GetBuildingsCount(int typeId, int level = 0)
        {
            return GetBuildings(typeId, level).Count;
        }

        /// <summary>
        /// Matches on TypeID and on GetLevel() being at least level. With GetBuildingsCount's
        /// default of 0, it counts every object of the type at level 0 or above. For objects at
        /// levels 1, 3 and 5 and a level of 3, two match.
        /// </summary>
        private List<GeoSceneObject> GetBuildings(int typeId, int level)
        {
            List<GeoSceneObject> res = new List<GeoSceneObject>();
            foreach (var obj in SectorScene.SceneObjects)
            {
                if (obj.TypeID == typeId && obj.GetLevel() >= level)
                {
                    res.Add(obj);
                }
            }
            return res;
        }

        /// <summary>
        /// A building at level n adds BuildingInfo.LevelInfos[n - 1].CyborgsPerDay. Objects with no
        /// static type, no BuildingInfo, level 0 or a level past the list are skipped. Two
        /// buildings at levels 2 and 1 add the second entry of one type's list and the first entry
        /// of the other's. A missing scene or object list gives 0.
        /// </summary>
        public int GetCyborgsPerDay()
        {
            var cyborgsPerDay = 0;
            if ( SectorScene == null )
                return cyborgsPerDay;
            if ( SectorScene.SceneObjects == null )
                return cyborgsPerDay;
            foreach ( var obj in SectorScene.SceneObjects )
            {
                var objectType = obj.ObjectType;
                if ( objectType == null )
                    continue;
                var level = obj.GetLevel();
                if ( objectType.BuildingInfo != null && level > 0 && level <= objectType.BuildingInfo.LevelInfos.Count && level - 1 >= 0)
                {
                    cyborgsPerDay += objectType.BuildingInfo.LevelInfos[level - 1].CyborgsPerDay;
                }
            }
            return cyborgsPerDay;
        }

        /// <summary>
        /// Compares the enum value cast to int with TypeID and returns the first match in scene
        /// order, or null if there is none.
        /// </summary>
        public GeoSceneObject GetBuildingByType( BuildingTypeId typeId )
        {
            foreach ( var building in SectorScene.SceneObjects )
            {
                if ( building.TypeID == (int)typeId )
                    return building;
            }
            return null;
        }

    }
}
