using System.Runtime.Serialization;

namespace Manager.Requests.Towers
{
    /// <summary>
    /// The towers tab's calls to the game server: the tower owner, the location and its units,
    /// a mutation (unit, branch, count), an antigen, a transport's origin and its resources. A
    /// call fills the fields it needs.
    /// </summary>
    [DataContract]
    public class TowerRequest
    {
        [DataMember(Name = "n")] public int OwnerId { get; set; }
        [DataMember(Name = "l")] public int LocationId { get; set; }
        [DataMember(Name = "own")] public bool OwnUnits { get; set; }
        [DataMember(Name = "u")] public long UnitId { get; set; }
        [DataMember(Name = "t")] public int TypeNo { get; set; }
        [DataMember(Name = "c")] public int Count { get; set; }
        [DataMember(Name = "a")] public int Antigen { get; set; }
        [DataMember(Name = "o")] public int OriginId { get; set; }
        [DataMember(Name = "cr")] public double Crystal { get; set; }
        [DataMember(Name = "r")] public double Material { get; set; }
    }
}
