using System.Runtime.Serialization;

namespace Manager.Entity.DragonAbilities.Data
{
    /// <summary>
    /// One hit of a fight.
    /// </summary>
    [DataContract]
    public class Hit
    {
    }
}
