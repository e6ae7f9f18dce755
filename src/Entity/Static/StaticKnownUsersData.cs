using System.Web;
using System.Runtime.Serialization;

namespace Manager.Entity.Static
{
    /// <summary>
    /// Static data that is common for all users.
    /// </summary>
    [DataContract]
    public class StaticKnownUsersData
    {
        /// <summary>
        /// Max number of mates for user.
        /// </summary>
        [DataMember(Name = "f")]
        public int MatesLimit { get; set; }

        /// <summary>
        /// Max number of enemies for user.
        /// </summary>
        [DataMember(Name = "e")]
        public int EnemiesLimit { get; set; }

        /// <summary>
        /// Max number of enemies for user in alliance.
        /// </summary>
        [DataMember(Name = "b")]
        public int AllianceEnemiesLimit { get; set; }

        /// <summary>
        /// Limit of favorite users.
        /// </summary>
        [DataMember(Name = "x")]
        public int FavouriteUsersLimit { get; set; }

        /// <summary>
        /// Limit of extra favorite users that can be purchased for gold.
        /// </summary>
        [DataMember(Name = "a")]
        public int MaxExtraFavoriteUsersLimit { get; set; }

        /// <summary>
        /// Max number of robberies for user.
        /// </summary>
        [DataMember(Name = "r")]
        public int UserRobberyLimit { get; set; }

        /// <summary>
        /// Number of hours before the count of Robberies in one Espionage is updated.
        /// </summary>
        [DataMember(Name = "ru")]
        public double RobberyCountUpdateHours { get; set; }

        /// <summary>
        /// Minimum robbed resources percentage to send report about robbery.
        /// </summary>
        [DataMember(Name = "rp")]
        public double MinRobbedResourcesPercentage { get; set; }
        
        /// <summary>
        /// Max amount of resources which user can send for money to caravans.
        /// </summary>
        [DataMember(Name = "u")]
        public double UserResourcesFlowLimit { get; set; }

        /// <summary>
        /// The period for which the limit of resources sent for money is counted, in days.
        /// </summary>
        [DataMember(Name = "p")]
        public int UserResourceFlowLimitPeriodDays { get; set; }

        /// <summary>
        /// Max number of items in resource flow.
        /// </summary>
        [DataMember(Name = "l")]
        public int ResourcesFlowItemsLimit { get; set; }

        /// <summary>
        /// Limit of resource caravans for user per day.
        /// </summary>
        [DataMember(Name = "rt")]
        public int ResourceCaravansUserDailyLimit { get; set; }

        /// <summary>
        /// Limit of resource caravans for everyone per day.
        /// </summary>
        [DataMember(Name = "rc")]
        public int ResourceCaravansTotalDailyLimit { get; set; }

        /// <summary>
        /// Limit of drawing caravans for everyone per day.
        /// </summary>
        [DataMember(Name = "dt")]
        public int DrawingCaravansTotalDailyLimit { get; set; }
        
        /// <summary>
        /// The size of the caravan depends linearly on the level of the depot, MaxCaravansCapacityBoost determines the maximum that the interpolation is performed to.
        /// </summary>
        [DataMember(Name = "c")]
        public int MaxCaravansCapacityBoost { get; set; }
        
        /// <summary>
        /// Brute-force limit for unlimited range missiles.
        /// </summary>
        [DataMember(Name = "m")]
        public int MissileStrikesLimit { get; set; }

        /// <summary>
        /// Number of hours before the count of missile uses in one Espionage is updated.
        /// </summary>
        [DataMember(Name = "mu")]
        public int MissileCountUpdateHours { get; set; }
    }
}
