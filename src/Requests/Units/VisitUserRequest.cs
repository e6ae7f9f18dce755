/*
 * Visit request naming the user to visit under "i" and MyUserId under "v"; it does not extend
 * BaseRequest.
 */
using System.Linq.Expressions;
using Manager.Entity;
using Manager.Requests;
using System.Runtime.Serialization;

namespace Manager.Requests.Units
{
    [DataContract]
    public class VisitUserRequest
    {
        [DataMember(Name = "i")]
        public int UserId { get; set; }

        [DataMember(Name = "v")]
        public int MyUserId { get; set; }
    }
	
}
