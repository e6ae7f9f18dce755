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

        /// <summary>
        /// The keys of Set: the three mined resources.
        /// </summary>
        public const ResourceTypeId CREDITS = ResourceTypeId.MONEY, URANIUM = ResourceTypeId.URANIUM, TITANITE = ResourceTypeId.TITANITE;

        /// <summary>
        /// Sets one resource's amount and gives these resources back, so that calls chain.
        /// </summary>
        public Resources Set(ResourceTypeId type, double value)
        {
            switch (type)
            {
                case ResourceTypeId.MONEY: Money = value; break;
                case ResourceTypeId.URANIUM: Uranium = value; break;
                case ResourceTypeId.TITANITE: Titanite = value; break;
            }
            return this;
        }
        [DataMember(Name = "c", EmitDefaultValue = false)]
        private double _totalCapacity;

        /// <summary>
        /// How much the stores hold (the game server tells it). Read-only, so that the reflection
        /// over the writable properties sees the amounts only.
        /// </summary>
        public double TotalCapacity => _totalCapacity;
    }
}
