/*
 * A tower on the game's map as the game server sends it: its place (cell and position), owner,
 * ground type, level, population, resources, culture, promotion, occupation costs, altar, and its
 * isolation and conquest values. Numbers the server leaves out stay null.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Location
{
    [DataContract]
    public class MapTower
    {
        [DataMember(Name = "i")] public int Id { get; set; }
        [DataMember(Name = "x")] public int X { get; set; }
        [DataMember(Name = "y")] public int Y { get; set; }
        [DataMember(Name = "px")] public int XPos { get; set; }
        [DataMember(Name = "py")] public int YPos { get; set; }
        [DataMember(Name = "o")] public TowerOwner Owner { get; set; }
        [DataMember(Name = "g")] public TowerGround GroundType { get; set; }
        [DataMember(Name = "l")] public int? Level { get; set; }
        [DataMember(Name = "p")] public double? Population { get; set; }
        [DataMember(Name = "r")] public double? MaterialResource { get; set; }
        [DataMember(Name = "pi")] public double? PositiveItem { get; set; }
        [DataMember(Name = "u")] public long? UpdateDate { get; set; }
        [DataMember(Name = "c")] public string CultureType { get; set; }
        [DataMember(Name = "tp")] public int? TowerPromotionLevel { get; set; }
        [DataMember(Name = "gc")] public double? GoldCostForOccupation { get; set; }
        [DataMember(Name = "ec")] public double? EssenceCostForOccupation { get; set; }
        [DataMember(Name = "iv")] public double IslationValue { get; set; }
        [DataMember(Name = "al")] public int? AltarLevel { get; set; }
        [DataMember(Name = "bp")] public double? BelozioPointPercent { get; set; }
        [DataMember(Name = "cp")] public double? CulturePopulation { get; set; }
        [DataMember(Name = "it")] public double? IslationPercentForTower { get; set; }
        [DataMember(Name = "ip")] public double? IslationPercentForPosition { get; set; }
        [DataMember(Name = "i1")] public double? IslationValue1 { get; set; }
        [DataMember(Name = "i2")] public double? IslationValue2 { get; set; }
        [DataMember(Name = "i3")] public double? IslationValue3 { get; set; }
        [DataMember(Name = "c1")] public double? ConquestValue1 { get; set; }
        [DataMember(Name = "c2")] public double? ConquestValue2 { get; set; }
        [DataMember(Name = "cb")] public double? ConquestBelozioPointPercent { get; set; }

        [DataContract]
        public class TowerOwner
        {
            [DataMember(Name = "i")] public int Id { get; set; }
            [DataMember(Name = "n")] public string Name { get; set; }
            [DataMember(Name = "c")] public int CapitalId { get; set; }
        }

        [DataContract]
        public class TowerGround
        {
            [DataMember(Name = "n")] public string Name { get; set; }
        }
    }
}
