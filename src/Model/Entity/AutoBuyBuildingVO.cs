/*
 * Plain holder pairing a scene object and its type with an index and a level; it has no behaviour.
 */
using Manager.Entity.Scene.Objects;
using Manager.Entity.Scene.Types;

namespace Manager.Model.Entity {
    public class AutoBuyBuildingVO {
        public GeoSceneObjectType GeoSceneObjectType { get; set; }
        public GeoSceneObject GeoSceneObject { get; set; }

        public int Index { get; set; }
        public int Level { get; set; }
    }
}
