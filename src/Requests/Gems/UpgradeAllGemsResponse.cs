/*
 * Upgrade-all reply; its "o" item lists the gems under "g" and carries resources under "p".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity;
using Manager.Entity.Scene.Objects;

namespace Manager.Requests.Gems
{
    [DataContract]
    public class UpgradeAllGemsResponse : BaseResponse
    {
        [DataMember(Name = "o")] 
        public UpgradeAllGemsResponseItem Item { get; set; }
    }

    /// <summary>
    /// Gems come back as full scene objects rather than as ids.
    /// </summary>
    [DataContract]
    public class UpgradeAllGemsResponseItem
    {
        [DataMember(Name = "g")]
        public List<GeoSceneObject> Gems { get; set; }
        
        [DataMember(Name = "p")]
        public Resources Resources { get; set; }
    }

}
