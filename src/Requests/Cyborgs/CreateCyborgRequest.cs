/*
 * Cyborg creation request that sends its entity under "o"; its only constructor takes that entity,
 * so one must be supplied.
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Cyborgs
{
    [DataContract]
    public class CreateCyborgRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public CreateCyborgEntity CreateCyborgEntity { get; set; }

        public CreateCyborgRequest(CreateCyborgEntity entity)
        {
            this.CreateCyborgEntity = entity;
        }
    }
}
