/*
 * Static definition of a bonus: its id and the resources it rewards, matching Bonus.BonusTypeId
 * and Bonus.Reward.
 */
using System.Runtime.Serialization;
using Manager.Entity.Scene.Types.Info;


namespace Manager.Entity.Users.Bonuses
{
    [DataContract]
    public class BonusType
    {
        [DataMember(Name="i")]
        public int ID { get; set; }
        [DataMember(Name="r")]
        public Resources Reward { get; set; }

    }
}
