using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.DragonAbilities.Data
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class Ability
    {

    }
}
