using System.Runtime.Serialization;

namespace Manager.Entity
{
    /// <summary>
    /// Amounts of the game's resources, as prices, rewards, stocks and rates.
    /// </summary>
    [DataContract]
    public class Resources
    {
        [DataMember(Name = "t")]
        public double Titanite { get; set; }

        [DataMember(Name = "u")]
        public double Uranium { get; set; }

        [DataMember(Name = "m")]
        public double Money { get; set; }

        [DataMember(Name = "b")]
        public double Biochips { get; set; }
    }
}
