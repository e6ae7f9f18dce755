/*
 * Request holding a list of strings under "s"; it does not derive from BaseRequest.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Manager.Requests.Touch
{
    [DataContract]
    public class TouchRequest
    {
        [DataMember(Name = "s")]
        public List<string> Items { get; set; }
    }
}
