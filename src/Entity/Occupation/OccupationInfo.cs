using System.Runtime.Serialization;
using Manager.Model.Entity;

namespace Manager.Entity.Occupation
{
    /// <summary>
    /// One occupation of a user, for one resource type: the tile it was set on (X, Y), the tile it
    /// was extended to (Min/Max, all zero while it covers only its own tile), the bounds it may be
    /// extended within and its level. Account is the account that holds it.
    /// </summary>
    [DataContract]
    public class OccupationInfo
    {
        [DataMember(Name = "x")]
        public int X { get; set; }

        [DataMember(Name = "y")]
        public int Y { get; set; }

        [DataMember(Name = "t")]
        public int Type { get; set; }

        [DataMember(Name = "l")]
        public int Level { get; set; }

        [DataMember(Name = "ix")]
        public int MinX { get; set; }

        [DataMember(Name = "ax")]
        public int MaxX { get; set; }

        [DataMember(Name = "iy")]
        public int MinY { get; set; }

        [DataMember(Name = "ay")]
        public int MaxY { get; set; }

        [DataMember(Name = "bix")]
        public int BoundMinX { get; set; }

        [DataMember(Name = "bax")]
        public int BoundMaxX { get; set; }

        [DataMember(Name = "biy")]
        public int BoundMinY { get; set; }

        [DataMember(Name = "bay")]
        public int BoundMaxY { get; set; }

        public AccountItem Account { get; set; }
    }
}
