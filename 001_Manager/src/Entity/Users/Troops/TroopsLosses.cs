using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Troops
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class TroopsLosses
    {

    }
}
