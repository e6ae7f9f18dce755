using System.Runtime.Serialization;

namespace Manager.Entity.Map
{
    /// <summary>
    /// A position on the world map.
    /// </summary>
    [DataContract]
    public class MapPos
    {
        [DataMember(Name = "x")]
        public int X { get; set; }

        [DataMember(Name = "y")]
        public int Y { get; set; }

        public override string ToString()
        {
            return X + ":" + Y;
        }
    }
}
