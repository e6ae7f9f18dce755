/*
 * User interface settings, holding only notification preference data under key n.
 */
using Manager.Entity.Users.NotificationPreference;

using System.Runtime.Serialization;

namespace Manager.Entity.Users {
    [DataContract]
    public class UserUIData {
        [DataMember(Name = "n")]
        public UserNotificationPreferenceData NotificationSetting { get; set; }
    }
}
