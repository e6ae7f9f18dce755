using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Users
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class UserNote
    {

    }
}
