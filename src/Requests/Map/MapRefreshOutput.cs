/*
 * Map refresh output returning blocks ("b"), user notes ("n") and location notes ("l"); the block
 * key and type match the input's, so the same block type flows both ways.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Location;
using Manager.Entity.Map;
using Manager.Entity.Users;

namespace Manager.Requests.Map
{
    [DataContract]
    public class MapRefreshOutput
    {
        [DataMember(Name = "b")]
        public List<MapTrackingBlock> Blocks { get; set; }
        
        [DataMember(Name = "n")]
        public List<UserNote> Users { get; set; }
        
        [DataMember(Name = "l")]
        public List<LocationNote> Locations { get; set; }
    }
}
