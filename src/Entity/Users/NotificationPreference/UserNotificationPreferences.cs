/*
 * Groups notification preferences; at present it carries only the battle report settings.
 */
using System.Runtime.Serialization;


namespace Manager.Entity.Users.NotificationPreference
{
    [DataContract]
    public class UserNotificationPreferences
    {
        [DataMember(Name="b")]
        public BattlePreferences Battle { get; set; }
    }
}
