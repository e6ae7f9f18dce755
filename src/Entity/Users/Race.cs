using System.Runtime.Serialization;

namespace Manager.Entity.Users
{
    /// <summary>
    /// The race a user plays.
    /// </summary>
    [DataContract]
    public class Race
    {
        [DataMember(Name = "i")]
        public int Id { get; set; }
    }
}
