/*
 * Scene grid for geo objects: the objects plus X and Y size, using the same keys as SectorScene
 * but without its queries.
 */
using Manager.Entity.Scene.Objects;

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Users {
    [DataContract]
    public class GeoScene {
        [DataMember(Name = "o")] public List<GeoSceneObject> SceneObjects { get; set; }
        [DataMember(Name = "x")] public int SizeX { get; set; }
        [DataMember(Name = "y")] public int SizeY { get; set; }
    }
}
