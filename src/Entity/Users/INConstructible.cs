/*
 * Something buildable exposes a read-only scene object type and settable construction info.
 */
using Manager.Entity.Scene.Objects.Info;
using Manager.Entity.Scene.Types;

namespace Manager.Entity.Users
{
    public interface INConstructible
    {
        GeoSceneObjectType ObjectType { get; }
        ConstructionObjInfo ConstructionObjInfo { get; set; }
    }
}
