/*
 * Records one bonus given to an account: its bonus type id, the date as a double, and the
 * resources rewarded.
 */
using System.Runtime.Serialization;


namespace Manager.Entity.Users.Bonuses
{
    [DataContract]
    public class Bonus
    {

        [DataMember(Name="i")]
        public int BonusTypeId { get; set; }
        [DataMember(Name="d")]
        public double Date { get; set; }
        [DataMember(Name="r")]
        public Resources Reward { get; set; }

    }
}
