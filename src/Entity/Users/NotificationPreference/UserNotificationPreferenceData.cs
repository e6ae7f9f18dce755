/*
 * An empty data contract with no members; it carries no data.
 */
using System.Runtime.Serialization;


namespace Manager.Entity.Users.NotificationPreference
{
    [DataContract]
    public class UserNotificationPreferenceData
    {
    }
}
