using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Map
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class MapTrackingBlock
    {

    }
}
