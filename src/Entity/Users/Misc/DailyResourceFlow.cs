using System.Runtime.Serialization;

namespace Manager.Entity.Users.Misc
{
    /// <summary>
    /// Resource flow of one day.
    /// </summary>
    [DataContract]
    public class DailyResourceFlow
    {
    }
}
