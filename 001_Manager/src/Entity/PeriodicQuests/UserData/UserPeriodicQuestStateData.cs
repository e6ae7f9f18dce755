using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.PeriodicQuests.UserData
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class UserPeriodicQuestStateData
    {

    }
}
