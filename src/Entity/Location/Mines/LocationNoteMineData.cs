/*
 * Mine details carried on a location note as MineInfo. LocationNote reads these fields through
 * pass-through properties and uses them to tell mines and storages apart.
 */
using Manager.Entity.Mines;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Manager.Entity.Location.Mines
{
    [DataContract]
    public class LocationNoteMineData
    {
        [DataMember(Name = "t")] public MineTypeId TypeId { get; set; }
        [DataMember(Name = "r")] public double ResourceTotal { get; set; }
        /// <summary>
        /// LocationNote.GetMineStopTime adds TimeToLiveDays × 86,400,000 to this value; for
        /// example, 3 days adds 259,200,000.
        /// </summary>
        [DataMember(Name = "f")] public double TimeFound { get; set; }
        [DataMember(Name = "l")] public int TimeToLiveDays { get; set; }
        [DataMember(Name = "b")] public int CollectedResourceLimit { get; set; }
        [DataMember(Name = "d")] public int CollectionTimeDelayHours { get; set; }
        [DataMember(Name = "m")] public int MaxArtifactIssueCost { get; set; }
        [DataMember(Name = "df")] public double FreeFrom { get; set; }
        [DataMember(Name = "n")] [DefaultValue(-1)] public int AttackersMinimalLevel { get; set; } = -1;
        [DataMember(Name = "x")] [DefaultValue(-1)] public int AttackersMaximalLevel { get; set; } = -1;
        /// <summary>
        /// NaN marks a note with no stored resources; LocationNote.IsStorage is true only when this
        /// is not NaN.
        /// </summary>
        [DataMember(Name = "dr")] public double Resources { get; set; } = Double.NaN;
    }
}
