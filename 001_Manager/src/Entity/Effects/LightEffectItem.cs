using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Effects
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class LightEffectItem
    {

    }
}
