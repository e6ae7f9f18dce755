using System.Runtime.Serialization;

namespace Manager.Entity.Map
{
    /// <summary>
    /// A rectangle of sectors on the map, its corners included.
    /// </summary>
    [DataContract]
    public class MapRect
    {
        [DataMember(Name = "a")]
        public MapPos Min { get; set; }

        [DataMember(Name = "b")]
        public MapPos Max { get; set; }
    }
}
