/*
 * Per-city battle result recording which city it was, whether it was downgraded, and the level
 * recorded as its new one.
 */
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances.City
{
    [DataContract]
	
	
    public class AllianceCityBattleInfo
    {
        [DataMember(Name = "i")] public int CityId { get; set; }
        [DataMember(Name = "d")] public bool Downgraded { get; set; }
        [DataMember(Name = "l")] public int NewLevel { get; set; }
    }
}
