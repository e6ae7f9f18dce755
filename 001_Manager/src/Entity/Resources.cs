using System.Runtime.Serialization;

namespace Manager.Entity
{
    /// <summary>
    /// Amounts of the game's resources, as prices, rewards, stocks and rates.
    /// </summary>
    [DataContract]
    public class Resources
    {
    }
}
