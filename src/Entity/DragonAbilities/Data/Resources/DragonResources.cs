using System.Runtime.Serialization;

namespace Manager.Entity.DragonAbilities.Data.Resources
{
    /// <summary>
    /// Dragon resources of a quest reward.
    /// </summary>
    [DataContract]
    public class DragonResources
    {
    }
}
