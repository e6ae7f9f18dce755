using System.Runtime.Serialization;

namespace Manager.Entity.Users.Troops
{
    /// <summary>
    /// Troops lost in a battle.
    /// </summary>
    [DataContract]
    public class TroopsLosses
    {
    }
}
