using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Users.Misc
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class SendAllInfo
    {

    }
}
