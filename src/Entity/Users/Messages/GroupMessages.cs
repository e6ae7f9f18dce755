using System.Runtime.Serialization;

namespace Manager.Entity.Users.Messages
{
    /// <summary>
    /// Message count of one adviser group.
    /// </summary>
    [DataContract]
    public class GroupMessages
    {
        [DataMember(Name = "g")]
        public AdviserTypeId GroupId { get; set; }
    }
}
