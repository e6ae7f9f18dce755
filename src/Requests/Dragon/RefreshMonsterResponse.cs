/*
 * Monster refresh reply whose state item arrives under "o".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Dragon
{
    [DataContract]
    public class RefreshMonsterResponse : BaseResponse
    {
        [DataMember(Name = "o")] public RefreshMonsterResponseItem Item { get; set; }
    }
}
