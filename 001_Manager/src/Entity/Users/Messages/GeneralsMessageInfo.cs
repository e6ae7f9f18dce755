using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Messages
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class GeneralsMessageInfo
    {

    }
}
