using System.Runtime.Serialization;

namespace Manager.Entity.DragonAbilities.Data
{
    /// <summary>
    /// Price of improving a dragon ability.
    /// </summary>
    [DataContract]
    public class AbilityImprovementPrice
    {
    }
}
