using System.Runtime.Serialization;

namespace Manager.Entity.PeriodicQuests.UserData
{
    /// <summary>
    /// State of one periodic quest of the user.
    /// </summary>
    [DataContract]
    public class UserPeriodicQuestStateData
    {
    }
}
