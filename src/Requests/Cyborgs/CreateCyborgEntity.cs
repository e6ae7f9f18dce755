/*
 * Single-cyborg payload whose id is serialized under "u", not "i".
 */
using System.Runtime.Serialization;

namespace Manager.Requests.Cyborgs
{
    [DataContract]
    public class CreateCyborgEntity
    {
        [DataMember(Name = "u")]
        public int Id { get; set; }
    }
}
