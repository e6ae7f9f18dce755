using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.DragonAbilities.Data.Resources
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class DragonResources
    {

    }
}
