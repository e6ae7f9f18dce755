/*
 * Plain, unserialized pairing of a building scene object with its hourly mining and resource
 * limit.
 */
using Manager.Entity.Scene.Objects;


namespace Manager.Entity.Users.Buildings
{
    public class LocalStorageBuilding
    {
        public GeoSceneObject Building { get; set; }
        public Resources MiningPerHour { get; set; }
        public Resources Limit { get; set; }
    }
}
