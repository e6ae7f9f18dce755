using System.Drawing;
using System.Runtime.Serialization;

namespace Manager.Entity.Units
{
    /// <summary>
    /// A player's base on the map: its owner and where it stands.
    /// </summary>
    [DataContract]
    public class Base
    {
        [DataMember(Name = "u")]
        public int UserId { get; set; }

        [DataMember(Name = "n")]
        public string UserName { get; set; }

        [DataMember(Name = "s")]
        public string SocialId { get; set; }

        [DataMember(Name = "x")]
        public int X { get; set; }

        [DataMember(Name = "y")]
        public int Y { get; set; }

        public Point Point => new Point(X, Y);
    }
}
