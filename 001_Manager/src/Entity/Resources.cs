using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class Resources
    {

    }
}
