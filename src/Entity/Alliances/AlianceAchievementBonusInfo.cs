using System;
using System.Runtime.Serialization;
using Manager.Entity.Users.Troops;

namespace Manager.Entity.Alliances
{
    /// <summary>
    /// Информация о бонусах альянса, получаемых за достижения
    /// </summary>
    [DataContract]
    public class AlianceAchievementBonusInfo
    {
        /// <summary>
        /// Gets or sets the bonus alliance rating k.
        /// </summary>
        [DataMember(Name = "r")]
        public Double BonusAllianceRatingK
        {
            // Coefficient applied to the alliance rating, as sent under key "r".
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the bonus user skill points.
        /// </summary>
        [DataMember(Name = "s")]
        public Int32 BonusUserSkillPoints
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the bonus user troops.
        /// </summary>
        [DataMember(Name = "t")]
        public TroopsEntity BonusUserTroops
        {
            // Troops granted to each user. Null when the key is absent, so callers must check.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the bonus type id of artifact.
        /// </summary>
        [DataMember(Name = "a")]
        public Int32 BonusArtifactTypeId
        {
            // Zero or an unknown id is passed through unchanged. This class does not validate it.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the antigen bonus.
        /// </summary>
        [DataMember(Name = "m")]
        public Double AntigenBonus
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the attack bonus
        /// </summary>
        [DataMember(Name = "o")]
        public Double AttackBonus
        {
            // Attack and defense bonuses are doubles read as sent. Their scale, whether fraction
            // or percent, is not fixed here.
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the defense bonus
        /// </summary>
        [DataMember(Name = "d")]
        public Double DefenseBonus
        {
            get;
            set;
        }

        /// <summary>
        /// Бонус, который поступает в альянс
        /// определённое число очков активности
        /// </summary>
        [DataMember(Name = "f")]
        public Double InfluencePoints
        {
            // Activity points credited to the alliance, stored as a double so fractional values
            // are possible.
            get;
            set;
        }

        /// <summary>
        /// The server times (milliseconds since 1970) from which and until which the bonus counts.
        /// </summary>
        [DataMember(Name = "sd")]
        public Double StartDate { get; set; }

        [DataMember(Name = "ed")]
        public Double EndDate { get; set; }

        public bool IsActive(double date)
        {
            return StartDate <= date && date < EndDate;
        }

        public Double GetBonusAntigen()
        {
            return AntigenBonus;
        }

        public Double GetBonusAttack()
        {
            return AttackBonus;
        }

        public Double GetBonusDefense()
        {
            return DefenseBonus;
        }
    }
}
