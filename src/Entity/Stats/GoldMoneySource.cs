/*
 * A serializable source description with a type, an id and a dictionary that maps integer source
 * ids to integer counts.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Stats
{
    [DataContract]
    public class GoldMoneySource
    {
        [DataMember(Name = "t")]
        public int Type { get; set; }

        [DataMember(Name = "s")]
        public Dictionary<int, int> CountBySourceId { get; set; }

        [DataMember(Name = "i")]
        public int ID { get; set; }
    }
}
