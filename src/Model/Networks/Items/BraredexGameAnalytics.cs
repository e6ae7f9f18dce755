/*
 * Carries the analytics identifiers for a game session as four strings, whose JSON names are
 * appId, area, cluster and network.
 */
using System.Runtime.Serialization;

namespace Manager.Model.Networks.Items
{
    [DataContract]
    public class BraredexGameAnalytics
    {
        [DataMember(Name = "appId")]
        public string AppId { get; set; }

        [DataMember(Name = "area")]
        public string Area { get; set; }

        [DataMember(Name = "cluster")]
        public string Cluster { get; set; }

        [DataMember(Name = "network")]
        public string Network { get; set; }
    }
}
