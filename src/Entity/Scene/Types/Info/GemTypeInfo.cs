/*
 * Data contract that pairs a list of integer type IDs with a list of GemLevelInfo entries,
 * serialized as a and li.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info
{
    [DataContract]
    public class GemTypeInfo
    {
        [DataMember(Name = "a")]
        public List<int> AffectedTypes { get; set; }

        [DataMember(Name = "li")]
        public List<GemLevelInfo> LevelInfos { get; set; }
    }
}
