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

        [DataMember(Name = "c", EmitDefaultValue = false)]
        private double _totalCapacity;

        /// <summary>
        /// How much the stores hold (the game server tells it). Read-only, so that the reflection
        /// over the writable properties sees the amounts only.
        /// </summary>
        public double TotalCapacity => _totalCapacity;
    }
}
