/*
 * A sector's scene: its objects and grid size, plus two queries over buildings under construction.
 * Both walk SceneObjects once and keep objects that have BuildingInfo, are in progress and are not
 * broken. The list query also filters by layer and orders by finish time, and a null SceneObjects
 * throws in either loop.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.GameObjects.Types;
using Manager.Entity.Scene.Objects;
using Manager.Entity.Scene.Objects.Info;

namespace Manager.Entity.Users {
    [Serializable, DataContract]
    public class SectorScene {
        [DataMember(Name = "o")] public List<GeoSceneObject> SceneObjects { get; set; }
        [DataMember(Name = "x")] public int SizeX { get; set; }
        [DataMember(Name = "y")] public int SizeY { get; set; }

        /// <summary>
        /// With value false the result is always empty. The first match sets time; a later object
        /// goes to the front only if it finishes before time and the list already holds two or more
        /// items, otherwise it is appended. Finish times 50, 30, 20 give [50], then [50, 30]
        /// because the count was 1, then [20, 50, 30].
        /// </summary>
        public List<GeoSceneObject> GetConstructingBuildings(bool value = true, SceneLayer layer = SceneLayer.DEFAULT) {
            List<GeoSceneObject> objects = new List<GeoSceneObject>();
            double time = -1;
            foreach (GeoSceneObject o in SceneObjects) {
                if (o.BuildingInfo != null)
                    if (value && o != null && o.BuildingInProgress && !o.BuildingInfo.Broken) {
                        if (layer == SceneLayer.ALL || o.ObjectType.GraphicsInfo.Layer == layer) {
                            if (time == -1)
                                time = o.ConstructionInfo.ConstructionFinishTime;

                            if (o.ConstructionInfo.ConstructionFinishTime < time && objects.Count > 1) {
                                objects.Insert(0, o);
                                time = o.ConstructionInfo.ConstructionFinishTime;
                            }
                            else {
                                objects.Add(o);
                            }
                        }
                    }
            }
            return objects;
        }

        /// <summary>
        /// Either branch adds one, so the result is the number of buildings in progress and not
        /// broken across every layer, with no value or layer filter.
        /// </summary>
        public int GetConstructingBuildingsCount() {
            var count = 0;
            double time = -1;
            foreach (GeoSceneObject o in SceneObjects) {
                if (o.BuildingInfo != null && o.BuildingInProgress && !o.BuildingInfo.Broken) {
                    if (time == -1)
                        time = o.ConstructionInfo.ConstructionFinishTime;

                    if (o.ConstructionInfo.ConstructionFinishTime < time && count > 1) {
                        count++;
                        time = o.ConstructionInfo.ConstructionFinishTime;
                    }
                    else {
                        count++;
                    }
                }
            }
            return count;
        }
    }
}
