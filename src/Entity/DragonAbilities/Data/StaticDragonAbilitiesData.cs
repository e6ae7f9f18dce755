using System.Runtime.Serialization;

namespace Manager.Entity.DragonAbilities.Data
{
    /// <summary>
    /// Dragon abilities part of the static data.
    /// </summary>
    [DataContract]
    public class StaticDragonAbilitiesData
    {
    }
}
