/*
 * Monster refresh request that reports a hit count under the two-letter key "hm".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Dragon
{
    [DataContract]
    public class RefreshMonsterRequest : RefreshRequest
    {
        [DataMember(Name = "hm")] public int HitsMade { get; set; }
    }
    
}
