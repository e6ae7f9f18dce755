using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Manager.Entity.Configs.JsonSetting
{
    /// <summary>
    /// TODO
    /// </summary>
    [DataContract]
    public class CooperativeAttack
    {

    }
}
