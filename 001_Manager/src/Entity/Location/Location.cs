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
    }
}
