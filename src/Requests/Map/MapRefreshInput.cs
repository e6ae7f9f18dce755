/*
 * Map refresh input listing the tracked map blocks under "b".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Map;
using Manager.Entity.Users;

namespace Manager.Requests.Map
{
    [DataContract]
    public class MapRefreshInput
    {
        [DataMember(Name = "b")]
        public List<MapTrackingBlock> TrackedBlocks { get; set; }
    }
}
