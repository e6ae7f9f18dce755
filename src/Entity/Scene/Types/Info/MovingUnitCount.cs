/*
 * Data contract with three integer counts for attacks, caravans and recon, serialized as a, c and
 * r.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Scene.Types.Info
{
    [DataContract]
    public class MovingUnitCount
    {
        [DataMember(Name = "a")]
        public int AttackCount { get; set; }

        [DataMember(Name = "c")]
        public int CaravansCount { get; set; }

        [DataMember(Name = "r")]
        public int ReconCount { get; set; }
    }
}
