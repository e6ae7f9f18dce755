/*
 * A serializable pairing of a friends count under "f" with a list of integer slots under "s".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Slots
{
    [DataContract]
    public class SectorSlotExtensionItem
    {
        [DataMember(Name = "f")]
        public int Friends { get; set; }

        [DataMember(Name = "s")]
        public List<int> Slots { get; set; }
    }
}
