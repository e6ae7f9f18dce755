using System.Runtime.Serialization;

namespace Manager.Entity.Users.Troops
{
    /// <summary>
    /// An order of troops in a factory, as the buy-troops window lists it.
    /// </summary>
    [DataContract]
    public class TroopsOrder
    {
    }
}
