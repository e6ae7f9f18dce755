/*
 * Scene save reply: a BaseResponse returning Resources under key o.
 */
using System.Runtime.Serialization;
using Manager.Entity;

namespace Manager.Requests.Sector
{
    [DataContract]
    public class SaveSceneResponse : BaseResponse
    {
        [DataMember(Name = "o")] 
        public Resources Resources { get; set; }
    }
}
