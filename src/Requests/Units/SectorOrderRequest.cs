using System.Runtime.Serialization;

namespace Manager.Requests.Units
{
    /// <summary>
    /// An order about the sector at a place on the map (recall the reinforcements there, leave it,
    /// make it the capital, set or remove its occupation).
    /// </summary>
    [DataContract]
    public class SectorOrderRequest : BaseRequest
    {
        [DataMember(Name = "o")]
        public SectorOrder Order { get; set; }
    }

    [DataContract]
    public class SectorOrder
    {
        [DataMember(Name = "x")]
        public int X { get; set; }

        [DataMember(Name = "y")]
        public int Y { get; set; }

        /// <summary>
        /// The occupied tile whose occupation is extended to this one.
        /// </summary>
        [DataMember(Name = "ox", EmitDefaultValue = false)]
        public int OriginalX { get; set; }

        [DataMember(Name = "oy", EmitDefaultValue = false)]
        public int OriginalY { get; set; }

        [DataMember(Name = "r", EmitDefaultValue = false)]
        public int ResourceType { get; set; }

        [DataMember(Name = "d", EmitDefaultValue = false)]
        public int DurationIndex { get; set; }
    }
}
