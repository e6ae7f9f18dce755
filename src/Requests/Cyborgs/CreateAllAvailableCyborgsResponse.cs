/*
 * Reply to the create-all request, carrying a plain list of integers under "o".
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Requests.Cyborgs
{
    [DataContract]
    public class CreateAllAvailableCyborgsResponse : BaseResponse
    {
        [DataMember(Name = "o")] 
        public List<int> Items { get; set; }
    }
}
