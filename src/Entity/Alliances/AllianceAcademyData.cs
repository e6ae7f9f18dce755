using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    /// <summary>
    /// Settings for letting users join without an invitation. Defaults cap the academy at 10 places
    /// and require level 5.
    /// </summary>
    [DataContract]
    public class AllianceAcademyData
    {
        /// <summary>
        /// Default for Capacity, applied through DefaultValue.
        /// </summary>
        public const int MAX_CAPACITY = 10;
        /// <summary>
        /// Default for MinUserLevel, applied through DefaultValue.
        /// </summary>
        public const int MIN_USER_LEVEL = 5;

        /// <summary>
        /// Indicates whether user can be accepted to alliance without invitation.
        /// </summary>
        [DataMember(Name = "e")]
        public bool Enabled { get; set; }

        /// <summary>
        /// Allows users who are accepted to alliance without invitation select only users with level >= MinUserLevel.
        /// </summary>
        [DataMember(Name = "l")]
        [DefaultValue(MIN_USER_LEVEL)]
        public int MinUserLevel { get; set; }

        /// <summary>
        /// Total capacity
        /// </summary>
        [DataMember(Name = "c")]
        [DefaultValue(MAX_CAPACITY)]
        public int Capacity { get; set; }

        /// <summary>
        /// Current capacity
        /// </summary>
        [DataMember(Name = "u")]
        public int CurrentCapacity { get; set; }
    }
}
