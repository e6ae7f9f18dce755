using System.Runtime.Serialization;

namespace Manager.Entity.Location
{
    /// <summary>
    /// Only ID and LocationGameData are serialized.
    /// </summary>
    [DataContract]
    /**
     * Объект locationGameData настоящей локации
     */
    public class Location {
        /// <summary>
        /// Not a data member, so it is 0 after deserialization until set locally.
        /// </summary>
        public int SegmentID{ get; set;}

        [DataMember(Name = "i")]
        public int ID { get; set; }

        [DataMember(Name = "g")]
        public LocationGameData LocationGameData { get; set; }

        /// <summary>
        /// The kind of place the location is.
        /// </summary>
        [DataMember(Name = "y")]
        public LocationType Type { get; set; }

        public int Id => ID;

        public string Name => LocationGameData?.Name;

        public Manager.Entity.Map.MapPos Coordinate => LocationGameData?.MapPos;

        public Manager.Entity.Map.MapPos Position => Coordinate;

        /// <summary>
        /// Set while the map window has an order menu open on the location.
        /// </summary>
        public bool IsBusy { get; set; }

        /// <summary>
        /// The location's name and map position, as the towers tab shows the selected location.
        /// </summary>
        public string Description => Name + " (" + Position?.X + ":" + Position?.Y + ")";

        public string DescriptionX5 => Description;

        /// <summary>
        /// The map's centre, where transports from towers start; the game server gives its
        /// position with the towers.
        /// </summary>
        public static Location Eric { get; set; } = new Location();
    }
}
