using System.Runtime.Serialization;

namespace Manager.Model.Entity
{
    /// <summary>
    /// The account's country: the skills' bonuses (SkillPlus).
    /// </summary>
    [DataContract]
    public class AccountCountry
    {
        [DataMember(Name = "s")]
        public SkillBonus SkillPlus { get; set; } = new SkillBonus();

        [DataContract]
        public class SkillBonus
        {
            /// <summary>
            /// The mobilizer skill's level, in percent.
            /// </summary>
            [DataMember(Name = "m")]
            public double MobilizerLevel { get; set; }
        }
    }
}
