/*
 * Holds three puzzle settings as data contract members: two troop counts for prizes and an
 * OffDefBonus value.
 */
namespace Manager.Entity.PuzzleGacha
{
	using System.Runtime.Serialization;

    [DataContract]
    public class StaticPuzzleData
    {
        [DataMember(Name = "pp")]
        public int TroopsCountOfPartlyPrize { get; set; }

        [DataMember(Name = "fp")]
        public int TroopsCountOfFullPrize { get; set; }

        [DataMember(Name = "b")]
        public int OffDefBonus { get; set; }
    }
}
