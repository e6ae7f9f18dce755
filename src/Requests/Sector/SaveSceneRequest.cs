/*
 * Request saving a sector scene. It nests, under key o, the ids of deleted objects, the
 * SectorScene itself and a warcamp flag under keys d, s and w, and it has no base request type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Users;

namespace Manager.Requests.Sector
{
    [DataContract]
    public class SaveSceneRequest
    {
        [DataMember(Name = "o")]
        public SaveSceneRequestEntity Item { get; set; }
    }

    [DataContract]
    public class SaveSceneRequestEntity
    {
        [DataMember(Name = "d")]
        public List<int> DeletedObjectIds { get; set; }

        [DataMember(Name = "s")]
        public SectorScene Scene { get; set; }

        [DataMember(Name = "w")]
        public bool IsWarcamp { get; set; }
    }
}
