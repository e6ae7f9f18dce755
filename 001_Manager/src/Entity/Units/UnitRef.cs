using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Units
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class UnitRef
    {

    }
}
