/*
 * Alliance city contract holding the city ID, a flag that forbids renaming, the current resources
 * and their history, the last transaction ID, and lists of prototype IDs and permitted user IDs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.AllianceCity.ResourceHistory;

namespace Manager.Entity.Alliances.City
{
    [DataContract]
	
	
    public class AllianceCityData
    {
        [DataMember(Name = "i")] public int AllianceCityId { get; set; }
        [DataMember(Name = "r")] public bool RenamingForbidden { get; set; }
        [DataMember(Name = "s")] public Manager.Entity.AllianceCity.ResourceHistory.AllianceResources Resources { get; set; }
        [DataMember(Name = "l")] public int LastTransactionId { get; set; }

        [DataMember(Name = "t")]
        public AllianceResourcesHistory ResourcesHistory { get; set; }

        [DataMember(Name = "p")] public IEnumerable<int> PrototypeIds { get; set; }

        [DataMember(Name = "u")] public IEnumerable<int> PermittedUserIds { get; set; }
    }
}
