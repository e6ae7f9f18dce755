/*
 * Data contract for army size limits: two integer limits and a list of integer limits, serialized
 * under the one-letter names s, c and e.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info
{
    [DataContract]
    public class ArmySize
    {
        [DataMember(Name = "s")]
        public int SingleLimit { get; set; }

        [DataMember(Name = "c")]
        public int CooperativeMineLimit { get; set; }

        [DataMember(Name = "e")]
        public List<int> EmitterLimits { get; set; }
    }
}
