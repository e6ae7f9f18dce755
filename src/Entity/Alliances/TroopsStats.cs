/*
 * Serialized pair of troop count and troop power.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Entity.Alliances
{
    [DataContract]
    public class TroopsStats
    {
        /// <summary>
        /// Has no DataMember attribute, so data contract serialization leaves it out.
        /// </summary>
        [DefaultValue(-1)] public int GroupId { get; set; }

        [DataMember(Name = "c")] public int Count { get; set; }
        [DataMember(Name = "p")] public double Power { get; set; }
    }
}
