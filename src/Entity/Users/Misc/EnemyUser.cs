/*
 * Records one account marked as an enemy: its user id and the time it was added.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Misc
{
    [DataContract]
    public class EnemyUser
    {
        [DataMember(Name = "u")]
        public int UserId { get; set; }
        [DataMember(Name = "t")]
        public double DateAddToEnemy { get; set; }
    }
}
