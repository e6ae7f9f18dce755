/*
 * Holds one periodic quest's definition: its prototype, the points needed to finish it, the prize
 * it grants, and a filter of what counts toward it.
 */
using System.Runtime.Serialization;
using Manager.Entity.Ratings;

namespace Manager.Entity.PeriodicQuests
{
    [DataContract]
    public class PeriodicQuestData
    {
        [DataMember(Name = "p")]
        public int PrototypeId { get; set; }

        [DataMember(Name = "c")]
        public int NeedCollectPoints { get; set; }

        [DataMember(Name = "pz")]
        public UserPrize Prize { get; set; }

        [DataMember(Name = "f")]
        public PeriodicQuestFilter Filter { get; set; }
    }
}
