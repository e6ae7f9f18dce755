using System.Runtime.Serialization;

namespace Manager.Entity.Units
{
    /// <summary>
    /// The sector a unit goes to: its place on the map, whether it is its owner's capital, its
    /// level and the base that stands there.
    /// </summary>
    [DataContract]
    public class SectorDestination
    {
        [DataMember(Name = "x")]
        public int X { get; set; }

        [DataMember(Name = "y")]
        public int Y { get; set; }

        [DataMember(Name = "c")]
        public bool IsCapital { get; set; }

        [DataMember(Name = "l")]
        public int Level { get; set; }

        [DataMember(Name = "b")]
        public Base Base { get; set; }
    }
}
