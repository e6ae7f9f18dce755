using System.Runtime.Serialization;

namespace Manager.Model.Entity
{
    /// <summary>
    /// Asks the game server for the towers of the map box whose lower corner is X, Y.
    /// </summary>
    [DataContract]
    public class MapTowerQueryVO
    {
        [DataMember(Name = "x")]
        public int X { get; set; }

        [DataMember(Name = "y")]
        public int Y { get; set; }
    }
}
