using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Location.World
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class TroopsTransfer
    {

    }
}
