using System.Runtime.Serialization;

namespace Manager.Entity.Configs.JsonSetting
{
    /// <summary>
    /// Settings of cooperative attacks.
    /// </summary>
    [DataContract]
    public class CooperativeAttack
    {
    }
}
