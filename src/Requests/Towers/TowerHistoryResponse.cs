using System.Collections.Generic;
using System.Runtime.Serialization;
using Manager.Entity.Location;
using Manager.Entity.Location.World;
using Manager.Entity.Units;

namespace Manager.Requests.Towers
{
    /// <summary>
    /// The answer to a mutation or a transport: the location's units and the histories.
    /// </summary>
    [DataContract]
    public class TowerHistoryResponse
    {
        [DataMember(Name = "u")] public List<Unit> Units { get; set; }
        [DataMember(Name = "m")] public List<AntigenMutation> Mutations { get; set; }
        [DataMember(Name = "t")] public List<ResourceTransfer> Transfers { get; set; }
    }
}
