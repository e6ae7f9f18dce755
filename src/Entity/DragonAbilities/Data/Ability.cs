using System.Runtime.Serialization;

namespace Manager.Entity.DragonAbilities.Data
{
    /// <summary>
    /// A dragon ability of the user.
    /// </summary>
    [DataContract]
    public class Ability
    {
    }
}
