/*
 * Resource contribution request, derived from the refresh request, whose "o" item names a tower id
 * ("t") and the resources to contribute ("r").
 */
using System.Runtime.Serialization;
using Manager.Entity;

namespace Manager.Requests.Locations
{
    [DataContract]
    public class ContributeResourcesRequest : RefreshRequest
    {
        [DataMember(Name = "o")] 
        public ContributeResourcesRequestItem Item { get; set; }
    }

    [DataContract]
    public class ContributeResourcesRequestItem
    {
        [DataMember(Name = "t")] 
        public int TowerID { get; set; }
        
        [DataMember(Name = "r")]
        public Resources Resources { get; set; }
    }
}
